/*
 * Declares the same two members as IAppTracking but is an unrelated type.
 */
using System;

namespace Fentaza.Analytics
{
    public interface IAppTrackingService
    {
        event EventHandler<AttributionResult> onReceiveConversion;
        void Init();
    }
}
