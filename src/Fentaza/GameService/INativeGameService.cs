/*
 * Platform game service contract with separate readiness and authentication flags; each operation
 * reports a bool.
 */
using System;

namespace Fentaza.GameService
{
    public interface INativeGameService
    {
        bool IsAuthenticated { get; }
        bool IsServiceReady { get; }
        void Init(Action<bool> onInitComplete);
        void Authenticate(Action<bool> onAuthenticated);
    }
}
