/*
 * A component whose settable InAppPurchase property gives callers the IIAP implementation.
 */
using UnityEngine;

namespace Fentaza.IAP
{
    public class IAPGameObject : MonoBehaviour
    {
        public IIAP InAppPurchase { get; set; }
    }
}
