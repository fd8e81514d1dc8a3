using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;
using VMaxAdiOS;
using VMaxAdiOS.Native;
using Xunit;
using static Tests.Game;

namespace Tests
{
    public class AdPluginTests
    {
        static VMaxSDKPlugin InitSdk(string platform)
        {
            Environment.SetEnvironmentVariable("UNITY_PLATFORM", platform);
            // The plug-in is a singleton for the life of the program; each test starts without one.
            typeof(VMaxSDKPlugin).GetField("sdkPluginInstance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // Cleared so a test can tell whether this initialisation registered a ready callback;
            // otherwise one left by an earlier test would still be set.
            VMaxAdExterns.onSDKReady = null;
            return VMaxSDKPlugin.initVMaxAdSDK("account-key");
        }

        [Fact]
        public async Task The_iOS_SDK_reports_readiness_and_rewards_through_the_callbacks_it_registered()
        {
            var sdk = InitSdk("IPhonePlayer");
            var ready = new TaskCompletionSource<int>();
            var rewards = new List<int>();
            sdk.OnSDKReady += (sender, e) => ready.TrySetResult(e.Value);
            sdk.OnAdReward += (sender, e) => rewards.Add(e.Value);

            // A second call, even with another key, must give back the instance already made.
            Assert.Same(sdk, VMaxSDKPlugin.initVMaxAdSDK("another-key"));
            Assert.Equal(1, await ready.Task.WaitAsync(TimeSpan.FromSeconds(5)));
            // Calls the reward callback the plug-in registered, as the native SDK would, with 25
            // as the amount expected in the event.
            VMaxAdExterns.onAdReward(1, 25);
            Assert.Equal(new[] { 25 }, rewards);
        }

        [Fact]
        public void Elsewhere_the_SDK_only_logs()
        {
            // Android takes the non-iOS path: the plug-in should print its creation message and
            // leave the ready callback null, registering nothing with the native SDK.
            var log = Console(() => InitSdk("Android"));

            Assert.Contains("Creating new instance of VMaxAdSDK...", log);
            Assert.Null(VMaxAdExterns.onSDKReady);
        }

        [Fact]
        public void Android_plugins_call_the_Java_classes_they_name_with_their_arguments()
        {
            // Every constructor and call is expected to print one line, in the order made here.
            var log = Console(() =>
            {
                var video = new RewardVideo("wallet");
                video.setDelegate();
                video.setCallbackHandlerName("Handler");
                video.setPrePopupEnabled(true);
                video.setPostPopupEnabled(false);
                video.setNoFillPopupEnabled(true);
                video.setImpressionCapPopupEnabled(false);
                video.setAdInterruptedPopup(true);
                new Offerwall("wallet");
                var element = new WalletElement("gold");
                element.setWalletListener();
                element.setCallbackHandlerName("Handler");
                element.getTotalVirtualCurrency();
                element.awardVirtualCurrency("5");
                element.spendVirtualCurrency("2");
                element.setCurrencyIcon("coin");
            });

            const string rewardVideo = "AndroidJavaObject com.vmax.unity.plugin.android.RewardVideoPlugin.";
            const string walletElement = "AndroidJavaObject com.vmax.unity.plugin.android.WalletElementPlugin.";
            // Booleans appear as True and False, as .NET formats them; RemoveEmptyEntries drops
            // the empty piece after the final newline, and the comparison checks order and count.
            Assert.Equal(new[] {
                "AndroidJavaObject new com.vmax.unity.plugin.android.RewardVideoPlugin(wallet)",
                rewardVideo + "setDelegate()", rewardVideo + "setCallbackHandlerName(Handler)", rewardVideo + "setPrePopupEnabled(True)",
                rewardVideo + "setPostPopupEnabled(False)", rewardVideo + "setNoFillPopupEnabled(True)",
                rewardVideo + "setImpressionCapPopupEnabled(False)", rewardVideo + "setAdInterruptedPopup(True)",
                "AndroidJavaObject new com.vmax.unity.plugin.android.OfferwallPlugin(wallet)",
                "AndroidJavaObject new com.vmax.unity.plugin.android.WalletElementPlugin(gold)",
                walletElement + "setWalletListener()", walletElement + "setCallbackHandlerName(Handler)", walletElement + "getTotalVirtualCurrency()",
                walletElement + "awardVirtualCurrency(5)", walletElement + "spendVirtualCurrency(2)", walletElement + "setCurrencyIcon(coin)",
            }, log.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void The_native_ad_icon_downloads_its_image_and_raises_failed_to_load_otherwise()
        {
            var component = new GameObject("ad").AddComponent<VMaxNativeAdComponent>();
            component.iconImageSprite = new Image();
            component.iconButton = new Button { image = new Image() };
            component.originalImageSprite = Sprite.Create(new Texture2D(1, 1), new Rect(0, 0, 1, 1), new Vector2(0.5f, 0.5f));
            var failures = 0;
            component.OnFailedToLoadAd += (sender, e) => failures++;
            var ad = new VmaxNativeAd(component);
            var icon = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            // A PNG's signature and header, which give its size: 40x30.
            File.WriteAllBytes(icon, new byte[] { 137, 80, 78, 71, 13, 10, 26, 10, 0, 0, 0, 13, 73, 72, 68, 82, 0, 0, 0, 40, 0, 0, 0, 30, 8, 6, 0, 0, 0 });
            // This decoy holds no image and would give 8x8, so the expected 40x30 can only come
            // from the PNG at the path without the =s64 suffix.
            File.WriteAllText(icon + "=s64", "no image");

            ad.iconImage.url = "file://" + icon + "=s64";
            Assert.Equal((40, 30), (component.iconImageSprite.sprite.texture.width, component.iconImageSprite.sprite.texture.height));
            // A missing file makes the fetch report an error, which should raise the first
            // failure.
            ad.iconImage.url = "file://" + icon + ".missing";
            Assert.Equal(1, failures);
            // The file exists but is not an image, and is still expected to count as a failure.
            File.WriteAllText(icon + ".txt", "no image");
            ad.iconImage.url = "file://" + icon + ".txt";
            Assert.Equal(2, failures);

            var clicks = 0;
            component.iconButton.onClick.AddListener(() => clicks++);
            // Clearing the URL should drop the listener added above (clicks stays 0), leave the
            // button showing the original sprite and raise a third failure.
            ad.iconImage.url = null;
            component.iconButton.onClick.Invoke();
            Assert.Same(component.originalImageSprite, component.iconButton.image.sprite);
            Assert.Equal((0, 3), (clicks, failures));
        }
    }
}
