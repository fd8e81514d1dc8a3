/*
 * Carries push ids: NotifyPushId takes the provider, id and token, and PushIdReceived delivers
 * PushSharedData.
 */
using System;
using Fentaza.Core.GameObjects;

namespace Fentaza.Core
{
    public interface ISharedPush
    {
        event EventHandler<PushSharedData> PushIdReceived;
        void NotifyPushId(string pushProvider, string pushId, string pushToken);
    }
}
