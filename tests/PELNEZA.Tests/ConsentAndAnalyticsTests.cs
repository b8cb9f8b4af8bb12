/*
 * Tests the static consent requester against the plugin, whose PlayerAnswers plays the player's
 * choice and whose LocatedInEU sets the region. It also tests how the analytics tracker picks its
 * GoogleAnalyticsV4 instance. Both consent state and the analytics instance are static, so each
 * test clears them before it starts.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using ConsentPlugin = net.obnevex.consentrequester.ConsentRequester;

namespace PELNEZA.Tests
{
    public class ConsentAndAnalyticsTests
    {
        /// <summary>
        /// The answer reaches this private method only by the method name passed to
        /// ShowConsentDialog, so renaming it stops delivery.
        /// </summary>
        public class ConsentListener : MonoBehaviour
        {
            public readonly List<string> Results = new List<string>();

            private void OnConsentResult(string result)
            {
                Results.Add(result);
            }
        }

        [Fact]
        public void ConsentDialogAnswersReachTheCallbackObject()
        {
            var listener = new GameObject("ConsentCallback").AddComponent<ConsentListener>();
            // Consent state outlives a single test, so it is cleared before the first-request
            // assertions.
            ConsentRequester.ResetConsent();

            ConsentRequester.ShowConsentDialog("Ads", "May we?", "Terms", "Accept", "ConsentCallback", "OnConsentResult");
            Assert.True(ConsentRequester.IsShowingConsentDialog);
            Assert.True(ConsentRequester.HasRequestedConsent);
            // A true answer arrives as "accepted", ends the dialog, grants consent and stamps a
            // positive request time.
            ConsentPlugin.PlayerAnswers(true);
            Assert.False(ConsentRequester.IsShowingConsentDialog);
            Assert.True(ConsentRequester.HasConsent);
            Assert.True(ConsentRequester.ConsentRequestTimeStamp > 0L);

            ConsentRequester.ShowConsentDialog("Ads", "May we?", "Terms", "Accept", "ConsentCallback", "OnConsentResult");
            // A false answer arrives as the cancelled constant and withdraws the consent granted
            // above.
            ConsentPlugin.PlayerAnswers(false);
            Assert.Equal(new[] { "accepted", ConsentRequester.ConsentDialogResultCancelled }, listener.Results);
            Assert.False(ConsentRequester.HasConsent);

            // A reset clears the requested flag and sets the timestamp back to 0.
            ConsentRequester.ResetConsent();
            Assert.False(ConsentRequester.HasRequestedConsent);
            Assert.Equal(0L, ConsentRequester.ConsentRequestTimeStamp);

            ConsentPlugin.LocatedInEU = false;
            Assert.False(ConsentRequester.IsLocatedInEU);
            ConsentPlugin.LocatedInEU = true;
            Assert.True(ConsentRequester.IsLocatedInEU);
        }

        [Fact]
        public void TrackerKeepsTheRunningInstanceElseOneInTheSceneElseMakesOne()
        {
            // The instance is static, so clearing it makes the first Init start with no running
            // instance.
            GoogleAnalyticsV4.instance = null;
            var prefab = GameObject.CreatePrefab("GAv4").AddComponent<GoogleAnalyticsV4>();
            GoogleAnalyticsTracker first = NewTracker(prefab), second = NewTracker(prefab), third = NewTracker(prefab);

            // With no instance running, Init makes a copy of the prefab, so the instance is not
            // the prefab itself.
            first.Init();
            GoogleAnalyticsV4 made = GoogleAnalyticsV4.instance;
            Assert.NotNull(made);
            Assert.NotSame(prefab, made);

            // An inactive instance is still kept by a later tracker's Init.
            made.gameObject.SetActive(false);
            second.Init();
            Assert.Same(made, GoogleAnalyticsV4.instance);

            // With the static cleared but an active instance in the scene, Init creates nothing
            // and the static stays null.
            made.gameObject.SetActive(true);
            GoogleAnalyticsV4.instance = null;
            third.Init();
            Assert.Null(GoogleAnalyticsV4.instance);

            // The first tracker's second Init also creates nothing, even when the only instance is
            // inactive.
            made.gameObject.SetActive(false);
            first.Init();
            Assert.Null(GoogleAnalyticsV4.instance);
        }

        /// <summary>
        /// Each tracker gets the same prefab through its private field.
        /// </summary>
        private static GoogleAnalyticsTracker NewTracker(GoogleAnalyticsV4 prefab)
        {
            return UnityLoader.Fill(new GameObject("tracker").AddComponent<GoogleAnalyticsTracker>(), "_googleAnalyticsV4Prefab", prefab);
        }
    }
}
