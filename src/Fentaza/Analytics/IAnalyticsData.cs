/*
 * Fetches two identifiers asynchronously and hands each string to the given callback.
 */
using System;
using Fentaza.Core.GameObjects;

namespace Fentaza.Analytics
{
    public interface IAnalyticsData
    {
        void GetAmazonCognitoId(Action<string> callback);
        void GetAmazonSessionId(Action<string> callback);
    }
}
