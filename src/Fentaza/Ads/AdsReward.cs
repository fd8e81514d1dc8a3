/*
 * A class with no members, so an instance holds no reward data.
 */
namespace Fentaza.Ads
{
    public class AdsReward
    {
    }
}
