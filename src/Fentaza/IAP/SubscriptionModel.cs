namespace Fentaza.IAP
{
    public class SubscriptionModel
    {
        public string ProductId { get; set; }

        /// <summary>
        /// A subscription that the store reports as owned is live; a store whose receipts carry dates
        /// overrides this.
        /// </summary>
        public virtual bool IsSubsricbtionActive()
        {
            return true;
        }
    }
}
