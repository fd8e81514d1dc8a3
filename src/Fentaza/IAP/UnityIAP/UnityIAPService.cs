namespace Fentaza.IAP.UnityIAP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;
    using UnityEngine.Purchasing;
    using UnityEngine.Purchasing.Security;
    using Newtonsoft.Json;
    using Uniject.Impl;
    using Uniject;
    using Fentaza.Utilities;

    public class UnityIAPService : IIAPService, IStoreListener
    {
        public const string UNITYIAP_JSON_INVENTORY_PATH = "IAPInventory.json";

        // Unity IAP objects 		
        private IAppleConfiguration appleConfig;
        private IGooglePlayConfiguration googlePlayConfig;
        private IExtensionProvider extensionProvider;
        private IStoreController storeController;
        private string RestoredIdSaveName = "RestoredIdSaveString";

        // save restored id for restore restored ids in external method, i.e. restored ads etc
        private List<string> restoredItemIds;

        // save subscription items so that it only need to process receipt once
        private List<PurchaseEventArgs> subscription;

        // validator to use for in app receipt validation against fake store apk modify attack 
        private CrossPlatformValidator validator;


        //IAP related properties
        public bool IsInitInProcess { get; set; }
        public bool IsIAPready { get; set; }
        public bool IsIAPinProcess { get; set; }

        // inited in service manager
        private UnityIAPConfiguration iapConfig;

        #region Events
        public event EventHandler<IAPResult> onInitComplete;

        public event EventHandler<IAPTransactionResult> onPurchaseComplete;
        public event EventHandler<IAPItemResult> onPurchaseFailed;
        public event EventHandler<IAPItemResult> onFakePurchase;

        public event EventHandler<IAPPriceResult> onGetPrice;

        public event EventHandler<IAPRestoreResult> onRestoreComplete;

        public event EventHandler<IAPSubscriptionResult> onGetSubscription;
        #endregion

        #region GoogleIAP related
        private string GooglePublicKey { get { return iapConfig.GooglePlayPublicKey; } }
        #endregion

        #region Validation related
        public ValidationMode validationMode
        {
            get
            {
                return iapConfig.ValidationMode;
            }
        }
        #endregion
        #region Custom Function

        public UnityIAPService()
        {
            this.IsInitInProcess = false;
        }

        public void Init()
        {
            if (!this.IsIAPready && !this.IsInitInProcess)
            {
                this.IsInitInProcess = true;

                // set UIfakestore for editor mode IAP testing 
                StandardPurchasingModule module = StandardPurchasingModule.Instance();
                var inventoryTextAsset = new UnityResourceLoader().openTextFile(UNITYIAP_JSON_INVENTORY_PATH).ReadToEnd();
                var logger = new UnityLogger();
                iapConfig = new UnityIAPConfiguration(inventoryTextAsset, Application.platform, logger);
                module.useFakeStoreUIMode = FakeStoreUIMode.StandardUser;

                // Then configure the StandardPurchasingModule with desired UI Mode:
                // create config builder for unityIAP based upon validation mode
                ConfigurationBuilder builder = ConfigurationBuilder.Instance(module);

                var restoredItemsJson = PlayerPrefs.GetString(RestoredIdSaveName, string.Empty);
                if (string.IsNullOrEmpty(restoredItemsJson))
                {
                    restoredItemIds = new List<string>();
                }
                else
                {
                    restoredItemIds = JsonConvert.DeserializeObject<List<string>>(restoredItemsJson);
                }

                subscription = new List<PurchaseEventArgs>();

                // create validator
                validator = new CrossPlatformValidator(GooglePlayTangle.Data(), AppleTangle.Data(), Application.identifier);

                appleConfig = builder.Configure<IAppleConfiguration>();
                googlePlayConfig = builder.Configure<IGooglePlayConfiguration>();

                // add all item for configuration
                AddProducts(builder);

                // unityIAP Google Play validation need to set public key
                builder.Configure<IGooglePlayConfiguration>().SetPublicKey(GooglePublicKey);

                // Finally, call initiliase:
                UnityPurchasing.Initialize(this, builder);
            }
            else
            {
                if ((this.IsIAPready) && (onInitComplete != null))
                {
                    onInitComplete(this, new UnityIAPResult());
                }
            }
        }
        public void Destroy()
        {
        }
        public void Purchase(string itemID)
        {
            storeController.InitiatePurchase(itemID);
            IsIAPinProcess = true;
        }

        public void Restore()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                // android has no restore call, restore from cache instead
                if (onRestoreComplete != null)
                {
                    onRestoreComplete(this, new UnityIAPRestoreResult(restoredItemIds));
                }
            }
            else
            {
                // for other platforms, restore from apple store service
                extensionProvider.GetExtension<IAppleExtensions>().RestoreTransactions((result) =>
                {
                    if (onRestoreComplete != null)
                    {
                        onRestoreComplete(this, new UnityIAPRestoreResult(restoredItemIds));
                    }
                });
            }
        }

        public void GetSubscription()
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                if (!string.IsNullOrEmpty(appleConfig.appReceipt))
                {
                    byte[] rbytes = Convert.FromBase64String(appleConfig.appReceipt);
                    AppleReceipt receipt = new AppleValidator(AppleTangle.Data()).Validate(rbytes);

                    var subscriptionList = new List<UnityIAPIOSSubscription>();

                    foreach (AppleInAppPurchaseReceipt receiptItem in receipt.inAppPurchaseReceipts)
                    {
                        subscriptionList.Add(new UnityIAPIOSSubscription(receiptItem.productID,
                                                                        receiptItem.purchaseDate,
                                                                        receiptItem.subscriptionExpirationDate,
                                                                        receiptItem.cancellationDate));
                    }


                    if (onGetSubscription != null)
                    {
                        onGetSubscription(this, new UnityIAPSubscriptionResult(subscriptionList.Cast<SubscriptionModel>().ToList()));
                    }
                }
                else
                {
                    if (onGetSubscription != null)
                    {
                        onGetSubscription(this, new UnityIAPSubscriptionResult(new Exception("No receipt found"), false));
                    }
                }
            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                if (onGetSubscription != null)
                {
                    onGetSubscription(this, new UnityIAPSubscriptionResult(subscription.Select(e => (SubscriptionModel)new UnityIAPAndroidSubscription { ProductId = e.purchasedProduct.definition.id }).ToList()));
                }
            }
        }
        /// <summary>
        /// Adds to restored identifier list.
        /// </summary>
        /// <param name="id">Identifier.</param>
        public void AddToRestoredIdList(string id)
        {
            if (!restoredItemIds.Contains(id))
            {
                restoredItemIds.Add(id);
                PlayerPrefs.SetString(RestoredIdSaveName, JsonConvert.SerializeObject(restoredItemIds));
            }
        }
        /// <summary>
        /// Gets the price of the item.
        /// </summary>
        /// <param name="itemID">Item I.</param>
        public void GetLocalizedPrice(string itemID)
        {
            ProductMetadata metadata = storeController.products.WithID(itemID).metadata;

            // there should be some way to check whether store czontroller has been init before retreving metadata
            // otherwise unityIAP will throw exception
            if (onGetPrice != null)
            {
                onGetPrice(this, new UnityIAPPriceResult(itemID, (float)metadata.localizedPrice, metadata.localizedPriceString, metadata.isoCurrencyCode));
            }
        }
        #endregion

        #region Unity IAP Delegate

        /// <summary>
        /// initilize unityIAP and add product
        /// </summary>
        /// <param name="builder">Builder.</param>
        public void AddProducts(ConfigurationBuilder builder)
        {
            var allItems = iapConfig.AllPurchasableItems;

            for (var i = 0; i < iapConfig.AllPurchasableItems.Count; ++i)
            {
                builder.AddProduct(allItems[i].LocalId, ConvertPurchaseType(allItems[i].PurchaseType));
            }
        }

        private ProductType ConvertPurchaseType(PurchaseType type)
        {
            switch (type)
            {
                case PurchaseType.Consumable:
                    return UnityEngine.Purchasing.ProductType.Consumable;
                case PurchaseType.NonConsumable:
                    return UnityEngine.Purchasing.ProductType.NonConsumable;
                case PurchaseType.Subscription:
                    return UnityEngine.Purchasing.ProductType.Subscription;
                default:
                    //consumable by default
                    return UnityEngine.Purchasing.ProductType.Consumable;
            }
        }

        /// <summary>
        /// unity IAP initialize failed
        /// </summary>
        /// <param name="error">Error.</param>
        public void OnInitializeFailed(InitializationFailureReason error)
        {
            IsInitInProcess = false;

            if (onInitComplete != null)
            {
                onInitComplete(this, new UnityIAPResult(new Exception(error.ToString()), false));
            }
        }
        /// <summary>
        /// Process purchase for item, UnityIAP will always ask to process purchase, even purchase has been made
        /// So it's important to manage item ownership whether the purchase has been made before
        /// Local validation and Google validation required for android, Local and Apple validation for iOS
        /// Please set in UnityIAPConfiguration.asset
        /// Windows can ignore this
        /// </summary>
        /// <returns>The purchase.</returns>
        /// <param name="e">Purchase Event.</param>
        public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
        {
            Debug.Log("Process purchase for " + e.purchasedProduct.definition.storeSpecificId);

            IsIAPinProcess = false;
            if (iapConfig.ValidationMode == ValidationMode.Local)
            {
                try
                {
                    var result = validator.Validate(e.purchasedProduct.receipt);

                    Debug.Log("Passed validation for " + e.purchasedProduct.definition);

                    RecordOwnership(e);
                    HandleOnPurchaseComplete(e);
                }
                catch (IAPSecurityException)
                {
                    if (onPurchaseFailed != null)
                    {
                        onPurchaseFailed(this,
                        new UnityIAPItemResult(e.purchasedProduct.definition.storeSpecificId,
                                            new Exception("Invalid receipt"),
                                            false));
                    }
                }
            }
            else
            {
                RecordOwnership(e);
                HandleOnPurchaseComplete(e);
            }

            return PurchaseProcessingResult.Complete;
        }

        private void RecordOwnership(PurchaseEventArgs e)
        {
            // Add restored id
            if (e.purchasedProduct.definition.type == ProductType.NonConsumable)
            {
                AddToRestoredIdList(e.purchasedProduct.definition.storeSpecificId);
            }
            else if (e.purchasedProduct.definition.type == ProductType.Subscription)
            {
                subscription.Add(e);
            }
        }

        private void HandleOnPurchaseComplete(PurchaseEventArgs e)
        {
            // invoke call backs
            if (onPurchaseComplete != null)
            {
                onPurchaseComplete(this,
                new UnityIAPTransactionResult(e.purchasedProduct.definition.id,
                                                (float)e.purchasedProduct.metadata.localizedPrice,
                                                e.purchasedProduct.metadata.localizedPriceString,
                                                e.purchasedProduct.metadata.isoCurrencyCode,
                                                e.purchasedProduct.transactionID,
                                                e.purchasedProduct.receipt)
                );
            }
        }
        /// <summary>
        /// Faileds the purchase.
        /// </summary>
        /// <param name="i">The product.</param>
        /// <param name="p">P.</param>
        public void OnPurchaseFailed(Product i, PurchaseFailureReason p)
        {
            var isUserCancel = p == PurchaseFailureReason.UserCancelled;

            IsIAPinProcess = false;
            Debug.Log("Failed purchase for " + i.definition.id + ", " + "Reason:" + p.ToString());

            if (onPurchaseFailed != null)
            {
                onPurchaseFailed(this, new UnityIAPItemResult(i.definition.storeSpecificId, new Exception(p.ToString()), isUserCancel));
            }
        }

        /// <summary>
        /// unity IAP initilize complete
        /// Should cache controller for process specific query for item, i.e. localized prize, renewal of subscription
        /// etc
        /// </summary>
        /// <param name="controller">Controller.</param>
        /// <param name="extensions">Extensions.</param>
        public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
        {
            extensionProvider = extensions;
            IsInitInProcess = false;
            storeController = controller;
            IsIAPready = true;

            BaseDebugLogger<IAPDebug>.Log("IAP initialized");

            if (onInitComplete != null)
            {
                onInitComplete(this, new UnityIAPResult());
            }
        }

        #endregion
    }
}
