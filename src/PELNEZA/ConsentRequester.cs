/*
 * Static entry point that forwards every consent call and property to one IConsentRequester,
 * chosen once in the static constructor; that choice is always the Android implementation.
 */
namespace PELNEZA
{
    public static class ConsentRequester
    {
        /// <summary>
        /// Public constant for the cancelled dialog result; this class never reads it.
        /// </summary>
        public const string ConsentDialogResultCancelled = "cancelled";

        private static IConsentRequester _consentRequester;

        static ConsentRequester()
        {
            _consentRequester = new AndroidConsentRequester();
        }

        public static void ShowConsentDialog(string title, string message, string tosButtonLabel, string acceptButtonLabel, string callbackGameObjectName, string callbackMethodName)
        {
            _consentRequester.ShowConsentDialog(title, message, tosButtonLabel, acceptButtonLabel, callbackGameObjectName, callbackMethodName);
        }

        public static void ResetConsent()
        {
            _consentRequester.ResetConsent();
        }

        public static bool IsLocatedInEU { get { return _consentRequester.IsLocatedInEU; }}

        public static bool HasRequestedConsent { get { return _consentRequester.HasRequestedConsent; }}

        public static bool HasConsent { get { return _consentRequester.HasConsent; }}

        public static long ConsentRequestTimeStamp { get { return _consentRequester.ConsentRequestTimeStamp; }}

        public static bool IsShowingConsentDialog { get { return _consentRequester.IsShowingConsentDialog; }}

        /// <summary>
        /// Only checks that the field is set. The static constructor assigns it and nothing here
        /// clears it, so this reads true on every platform.
        /// </summary>
        public static bool IsAvailableOnPlatform { get { return _consentRequester != null; }}
    }
}
