/*
 * Wraps the event-based UnityIAPService in UniRx observables and exposes the results through
 * callbacks. Every public operation starts with initStream, which calls the service's Init and
 * waits for onInitComplete, then uses SelectMany to chain into the stream for that operation. Each
 * stream subscribes to its service event before it triggers the service call, so a result raised
 * during the call itself is still caught. A purchase then goes through validationStream, which
 * either validates the receipt online through the analytics service or reports the purchase event
 * directly. A failed init ends the chain with OnError, and that error is only logged, so the
 * callback is not called.
 */
namespace Fentaza.IAP.UnityIAP {
	using System;
	using System.Collections.Generic;
	using UnityEngine;

	using UniRx;

	using RSG;
	using Fentaza.Analytics;
	using Fentaza.Util;

	public class UnityIAP : IAPBase {
		

		/// <summary>
		/// The service is created here and owned by this instance; the analytics service goes to
		/// the base and is used later as _analyticsService for validation and event reporting.
		/// </summary>
		public UnityIAP(IPurchaseAnalytics analyticsService) : base (analyticsService) {
			_iapService = new UnityIAPService();

		}

		#region implemented abstract members of IAPBase
		/// <summary>
		/// The callback fires only after a successful init, because initStream turns a failed init
		/// into OnError, and that is just logged.
		/// </summary>
		public override void Init(IAPDelegate<IAPResult> callback) {
			initStream().Subscribe(res => {
				if(callback != null){
					callback(res);
				}
			}, err => {
				Debug.LogError(err);
				
			});
		}
		public override void Purchase(String itemId, IAPDelegate<IAPTransactionResult> callback) {
			// A failed purchase still reaches the callback as an unsuccessful result, because
			// purchaseStream emits failures with OnNext rather than OnError.
			initStream()
			.SelectMany(init => purchaseStream(itemId), (init, purchase) => new {init, purchase})
			.SelectMany(a => validationStream(a.purchase), (a, validation) => validation )
			.Subscribe(obj => {
				Debug.Log("purchase success");
				if (callback != null) {
					callback(obj);
				}


			}, err => {
				Debug.LogError(err);
			});
		}

		/// <summary>
		/// Like every public method here, this calls initStream again, so _iapService.Init runs
		/// again before each restore.
		/// </summary>
		public override void RestorePurchase(IAPDelegate<IAPRestoreResult> callback) {
			initStream()
			.SelectMany(init => restorePurchaseStream(), (init, purchase) => purchase)
			.Subscribe(result => {
				if (callback != null) {
					callback(result);
				}
			}, err => {
				
				Debug.LogError(err);
				
			});

		}

		public override void GetLocalizedPrice(string itemId, IAPDelegate<IAPPriceResult> callback) {
			initStream()
			.SelectMany(init => getLocalizedPriceStream(itemId), (init, price) => price)
			.Subscribe(price => {
				if (callback != null) {
					callback(price);
				}
			});
		}

		public override void GetSubscription(IAPDelegate<IAPSubscriptionResult> callback = null)
		{
			initStream()
			.SelectMany(init => getSubscriptionStream(), (init, subs) => subs)
			.Subscribe(subs => {
				if (callback != null) {
					callback(subs);
				}
			});
		}

		#endregion

		/// <summary>
		/// Unsuccessful results pass through unchanged. For a success, Receipt is JSON whose
		/// "Payload" value is a second JSON string holding the "json" and "signature" fields that
		/// validation and reporting need.
		/// </summary>
		IObservable<IAPTransactionResult> validationStream(IAPTransactionResult itemDetails) {

			if (itemDetails.IsSuccess) {
				// The receipt is decoded twice: once for the outer object and once for its Payload
				// string.
				Dictionary<string, object> itemDetailsJSON = UnityIAPMiniJSON.jsonDecode (itemDetails.Receipt) as Dictionary<string, object>;
				Dictionary<string, object> receiptJson = UnityIAPMiniJSON.jsonDecode ((string)itemDetailsJSON ["Payload"]) as Dictionary<string, object>;


				if (_iapService.validationMode == ValidationMode.Online) {
					
					// Observable.Create delays the online validation until Purchase's SelectMany
					// subscribes.
					return Observable.Create<IAPTransactionResult> (arg => {
						
						_analyticsService.ValidateIAP (
							itemDetails.ItemId,
							itemDetails.TransactionId,
							Convert.ToDecimal (itemDetails.Price),
							itemDetails.CurrencyCode,
							receiptJson["json"].ToString(),
							receiptJson["signature"].ToString(),
							(bool isSuccess, string _) => {
							// On success the event is sent with the whole Receipt, while the
							// offline branch sends the decoded json and signature.
							if (isSuccess) {
								_analyticsService.SendIAPEvent (itemDetails.ItemId, itemDetails.TransactionId, Convert.ToDecimal (itemDetails.Price), itemDetails.CurrencyCode, itemDetails.Receipt, null);
								arg.OnNext (itemDetails);
								arg.OnCompleted ();
							} else {
								// A validation failure is emitted with OnNext as a new failed
								// result, so the Purchase callback receives it with IsSuccess
								// false.
								arg.OnNext (new UnityIAPTransactionResult (itemDetails.ItemId, new Exception ("Online Validation error")));
								arg.OnCompleted ();
							}
						});
					

						// Disposing this subscription does not cancel a validation that is already
						// in progress.
						return Disposable.Empty;
					
					});
				} else {
					if (itemDetails.IsSuccess) {
						_analyticsService.SendIAPEvent (itemDetails.ItemId, itemDetails.TransactionId, System.Convert.ToDecimal (itemDetails.Price), itemDetails.CurrencyCode, receiptJson ["json"].ToString (), receiptJson ["signature"].ToString ());
					}
				}

				return Observable.Return(itemDetails);
			} else {

				return Observable.Return(itemDetails);
			}
		}
		

		IObservable<IAPSubscriptionResult> getSubscriptionStream()
		{
			// FromEvent adapts the service's EventHandler by dropping the sender, so subscribers
			// see only the result; the other streams use the same pattern.
			var subsResult = Observable.FromEvent<EventHandler<IAPSubscriptionResult>, IAPSubscriptionResult>
			(
				handler => (sender, result) => handler.Invoke(result),
				e => _iapService.onGetSubscription += e,
				e => _iapService.onGetSubscription -= e
			);

			// The stream subscribes to the event before it calls GetSubscription, then completes
			// after the first result.
			return Observable.Create<IAPSubscriptionResult> (arg => {
				subsResult.Subscribe(result => {
					arg.OnNext(result);
					arg.OnCompleted();
				});
				
				_iapService.GetSubscription();

				return Disposable.Empty;
			});

		}

		IObservable<IAPRestoreResult> restorePurchaseStream() {
			var restoreResult = Observable.FromEvent<EventHandler<IAPRestoreResult>, IAPRestoreResult>
			(
				handler => (sender, result) => handler.Invoke(result),
				e => _iapService.onRestoreComplete += e,
				e => _iapService.onRestoreComplete -= e
			);


			return Observable.Create<IAPRestoreResult> (arg => {
				
				restoreResult.Subscribe(result => {
					arg.OnNext(result);
					arg.OnCompleted();
				});

				_iapService.Restore();


				return Disposable.Empty;
			});

		}

		IObservable<IAPPriceResult> getLocalizedPriceStream(string itemID) {

			var priceResult = Observable.FromEvent<EventHandler<IAPPriceResult>, IAPPriceResult>
			(
				handler => (sender, result) => handler.Invoke(result),
				e => _iapService.onGetPrice += e,
				e => _iapService.onGetPrice -= e
			);


			return Observable.Create<IAPPriceResult> (arg => {
				
				priceResult.Subscribe(result => {
					arg.OnNext(result);
					arg.OnCompleted();
				});
				
				_iapService.GetLocalizedPrice(itemID);


				return Disposable.Empty;
			});
		

		}

		/// <summary>
		/// A failed init becomes OnError carrying result.Error, which stops every chained operation
		/// before it reaches the service.
		/// </summary>
		IObservable<IAPResult> initStream() {

			var initResult = Observable.FromEvent<EventHandler<IAPResult>, IAPResult>
			(
				handler => (sender, result) => handler.Invoke(result),
				e => _iapService.onInitComplete += e,
				e => _iapService.onInitComplete -= e
			);

	
			return Observable.Create<IAPResult> (arg => {
				
				initResult.Subscribe(result => {
					if (result.IsSuccess) {
						arg.OnNext (result);
						arg.OnCompleted ();
					} else {
						arg.OnError (result.Error);
					}
				});
				
				_iapService.Init();


				return Disposable.Empty;
			});
		

		}



		IObservable<IAPTransactionResult> purchaseStream(String itemID) {

			// Failures arrive as IAPItemResult and are turned into UnityIAPTransactionResult
			// values that keep the error and cancel flag, so both events produce the same type.
			var purchaseFailed = Observable.FromEvent<EventHandler<IAPItemResult>, IAPTransactionResult>
			(
				handler => (sender, result) => handler.Invoke(
										new UnityIAPTransactionResult(
										result.ItemId,
										result.Error,
										result.IsCancelled
										)
									),
				e => _iapService.onPurchaseFailed += e,
				e => _iapService.onPurchaseFailed -= e
			);

			var purchaseComplete =Observable.FromEvent<EventHandler<IAPTransactionResult>, IAPTransactionResult>
			(
				handler => (sender, result) => handler.Invoke(
										result
									),
				e => _iapService.onPurchaseComplete += e,
				e => _iapService.onPurchaseComplete -= e
			);

			var resultList = new List<IObservable<IAPTransactionResult>>() {
				purchaseFailed,
				purchaseComplete
			};


			return Observable.Create<IAPTransactionResult> (arg => {
	
				// Amb passes on whichever of the failed and completed events fires first and
				// ignores the other after that.
				Observable.Amb(resultList).Subscribe(obj => {
					arg.OnNext(obj);
					arg.OnCompleted();
				});
				
				_iapService.Purchase(itemID);


				return Disposable.Empty;
			});


		}

	}
}
