/*
 * Item kinds; Consumable is 0 and is therefore the default.
 */
namespace Fentaza.IAP
{
    public enum PurchaseType
    {
        Consumable,
        NonConsumable,
        Subscription,
    }
}
