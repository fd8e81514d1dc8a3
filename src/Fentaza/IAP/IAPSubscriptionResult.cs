/*
 * An IAPResult plus the subscriptions it found, as SubscriptionModel entries.
 */
using System.Collections.Generic;

namespace Fentaza.IAP
{
    public class IAPSubscriptionResult : IAPResult
    {
        public List<SubscriptionModel> subscribedList { get; protected set; }
    }
}
