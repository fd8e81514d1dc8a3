/*
 * Init result: the parameterless constructor means success, and the error constructor means
 * failure; its Error becomes the OnError value in UnityIAP's initStream.
 */
using System;

namespace Fentaza.IAP.UnityIAP {
	public class UnityIAPResult : IAPResult {
		public UnityIAPResult() {
			IsSuccess = true;
		}
		public UnityIAPResult(Exception error, Boolean isCancelled = false) {
			IsSuccess = false;
			Error = error;
			IsCancelled = isCancelled;
		}

		public override string ToString ()
		{
			return string.Format ("[UnityIAPResult: IsSuccess={0}, Error={1}, IsCancelled={2}]", IsSuccess, Error, IsCancelled);
		}

	}
}
