/*
 * Price source: Fixed_Price is 0 and Price_Template is 1.
 */
namespace Fentaza.IAP
{
    public enum PriceType
    {
        Fixed_Price,
        Price_Template
    }
}
