// Stand-in for the Android consent plugin's Java class net.obnevex.consentrequester.ConsentRequester,
// which shows the ad-consent dialog on a device. It is not rebuilt: this keeps the plugin's state,
// answers the player's tap through PlayerAnswers and reports back through Unity's messages.
using System;
using UnityEngine;

namespace net.obnevex.consentrequester
{
    public static class ConsentRequester
    {
        private static string _callbackGameObjectName;
        private static string _callbackMethodName;
        private static bool _hasRequestedConsent;
        private static bool _hasConsent;
        private static long _consentTimeStamp;
        private static bool _isShowingConsentDialog;

        /// <summary>
        /// The stand-in's setting: whether the player is in the EU.
        /// </summary>
        public static bool LocatedInEU { get; set; } = true;

        public static void showConsentDialog(string title, string message, string tosButtonLabel, string acceptButtonLabel, string callbackGameObjectName, string callbackMethodName)
        {
            _callbackGameObjectName = callbackGameObjectName;
            _callbackMethodName = callbackMethodName;
            _hasRequestedConsent = true;
            _isShowingConsentDialog = true;
        }

        /// <summary>
        /// Stands in for the player's tap on the dialog: accept or cancel. Closes the dialog,
        /// records the answer and its time in milliseconds since 1970, and sends the result
        /// ("accepted" or "cancelled") to the callback object's method.
        /// </summary>
        public static void PlayerAnswers(bool accept)
        {
            if (!_isShowingConsentDialog)
            {
                return;
            }
            _isShowingConsentDialog = false;
            _hasConsent = accept;
            _consentTimeStamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            GameObject callbackObject = GameObject.Find(_callbackGameObjectName);
            if (callbackObject != null)
            {
                callbackObject.SendMessage(_callbackMethodName, accept ? "accepted" : "cancelled");
            }
        }

        public static void resetConsent()
        {
            _hasRequestedConsent = false;
            _hasConsent = false;
            _consentTimeStamp = 0L;
            _isShowingConsentDialog = false;
        }

        public static bool isLocatedInEU()
        {
            return LocatedInEU;
        }

        public static bool hasRequestedConsent()
        {
            return _hasRequestedConsent;
        }

        public static bool hasConsent()
        {
            return _hasConsent;
        }

        public static long getConsentTimeStamp()
        {
            return _consentTimeStamp;
        }

        public static bool isShowingConsentDialog()
        {
            return _isShowingConsentDialog;
        }
    }
}
