/*
 * Tracking contract: Init, plus onReceiveConversion, which carries an AttributionResult.
 */
using System;

namespace Fentaza.Analytics
{
    public interface IAppTracking
    {
        event EventHandler<AttributionResult> onReceiveConversion;
        void Init();
    }
}
