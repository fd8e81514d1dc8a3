/*
 * The base IAP outcome, with success, error and cancellation flags that only this class and its
 * subclasses can set.
 */
using System;

namespace Fentaza.IAP
{
    public class IAPResult : EventArgs
    {
        public bool IsSuccess { get; protected set; }
        public Exception Error { get; protected set; }
        public bool IsCancelled { get; protected set; }
    }
}
