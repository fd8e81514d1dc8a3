/*
 * Purchase service contract with state flags and event-based results. Init, Purchase, Restore and
 * the price and subscription queries return nothing and report through the matching event.
 */
using System;

namespace Fentaza.IAP
{
    public interface IIAPService
    {       
        bool IsInitInProcess { get; }
        bool IsIAPready { get; }
        bool IsIAPinProcess { get; }
        ValidationMode validationMode { get; }
        void Init();
        void Destroy();
        void Purchase(string itemID);
        void Restore();
        void GetLocalizedPrice(string itemID);
        void GetSubscription();
        event EventHandler<IAPResult> onInitComplete;
        event EventHandler<IAPTransactionResult> onPurchaseComplete;
        /// <summary>
        /// Failures and fake purchases use IAPItemResult, not the IAPTransactionResult of
        /// onPurchaseComplete, so handlers for the three events take different result types.
        /// </summary>
        event EventHandler<IAPItemResult> onPurchaseFailed;
        event EventHandler<IAPItemResult> onFakePurchase;
        event EventHandler<IAPRestoreResult> onRestoreComplete;
        event EventHandler<IAPPriceResult> onGetPrice;
        event EventHandler<IAPSubscriptionResult> onGetSubscription;
    }
}
