/*
 * The outcome of a restore: the IAPResult flags plus the restored item ids.
 */
using System.Collections.Generic;

namespace Fentaza.IAP
{
    public class IAPRestoreResult : IAPResult
    {
        public List<string> ItemIds { get; protected set; }
    }
}
