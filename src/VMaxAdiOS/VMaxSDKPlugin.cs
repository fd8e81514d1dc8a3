/*
 * Keeps one shared plugin object for a native iOS ad SDK. initVMaxAdSDK creates it on the first
 * call, and on an iPhone player that also starts the native SDK with the account key and registers
 * its callbacks. ThrowOnSDKReady and ThrowOnAdReward raise the matching C# events, each carrying
 * one integer, to subscribers of that instance.
 */
using UnityEngine;
using System;
using VMaxAdiOS.Native;
using VMaxAdiOS.NativeCallbacks;

namespace VMaxAdiOS
{
    public class VMaxSDKPlugin
    {
        private static VMaxSDKPlugin sdkPluginInstance = null;

        /// <summary>
        /// Both events start with an empty delegate, so raising them with no subscribers does not
        /// throw.
        /// </summary>
        public event EventHandler<EventArgsWithInt> OnSDKReady = delegate { };
        public event EventHandler<EventArgsWithInt> OnAdReward = delegate { };


        private static EventHandler<EventArgsWithInt> _mOnSDKReady;
        private static EventHandler<EventArgsWithInt> _mOnAdReward;

        private VMaxSDKPlugin()
        {

        }
        private VMaxSDKPlugin(string inAccountKey)
        {
            // On any other platform the object is still built, but no native call is made.
            if (Application.platform != RuntimePlatform.IPhonePlayer)
            {
                Debug.Log("Creating new instance of VMaxAdSDK...");
                return ;
            }
            if (sdkPluginInstance == null)
            {
                VMaxAdExterns._initVMaxAdSDK(inAccountKey);
                VMaxAdCallbacks.InitializeSDKCallbacks();
            }
        }

        ~VMaxSDKPlugin()
        {

        }

        public static VMaxSDKPlugin initVMaxAdSDK(string accountKey)
        {
            // Later calls return the first instance and ignore their account key.
            if (sdkPluginInstance == null)
            {
                sdkPluginInstance = new VMaxSDKPlugin(accountKey);
            }
            return sdkPluginInstance;
        }
        public static VMaxSDKPlugin GetVMaxAdSDKInstance()
        {
            return sdkPluginInstance;
        }

        public void ThrowOnSDKReady(int completed, int result)
        {
            // Only result reaches subscribers as Value.
            OnSDKReady(this, new EventArgsWithInt { Value = result });
        }



        public void ThrowOnAdReward(int completed, int reward)
        {
            OnAdReward(this, new EventArgsWithInt { Value = reward });
        }
    }
}
