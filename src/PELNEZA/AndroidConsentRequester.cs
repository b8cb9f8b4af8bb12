/*
 * Implements IConsentRequester by forwarding each call to a static method of a native Java class
 * through Unity's Android bridge. Every member opens a fresh AndroidJavaClass in a using block, so
 * the handle is released after each call and nothing is cached between calls. No exception
 * escapes. Failures are logged with the message and stack trace, and property getters then return
 * a fixed fallback instead of the native value. Calls can be made in any order from this side.
 */
using System;
using UnityEngine;

namespace PELNEZA
{
    public class AndroidConsentRequester : IConsentRequester
    {
        /// <summary>
        /// Java class name looked up by every member; it must match a class in the Android build,
        /// or every call fails and takes its logged fallback path.
        /// </summary>
        private const string NativeClassName = "net.obnevex.consentrequester.ConsentRequester";

        public void ResetConsent()
        {
            try
            {
                // Building the class object per call repeats the lookup each time, but no native
                // handle stays alive between calls.
                using (var nativeClass = new AndroidJavaClass(NativeClassName))
                    nativeClass.CallStatic("resetConsent");
            }
            catch (Exception exception) {
                // The pieces are joined with no separators: {0} is the exception message, {1} is
                // Environment.NewLine used twice, and {2} is the stack trace. The output is
                // 'Reason: msg', a newline, 'Stacktrace:', another newline, then the trace.
                Debug.LogErrorFormat("[AndroidConsentRequester] Failed to Reset the Consent. " +
                                     "Reason: {0}" + 
                                     "{1}" +
                                     "Stacktrace:" +
                                     "{1}" +
                                     "{2}",
                                     exception.Message,
                                     Environment.NewLine,
                                     exception.StackTrace);
            }
        }

        /// <summary>
        /// Passes all six strings to the native side unchanged and returns nothing, so the dialog's
        /// outcome is not reported by this call; the GameObject and method names are handed over as
        /// the callback target.
        /// </summary>
        public void ShowConsentDialog( string title, string message, string tosButtonLabel, string acceptButtonLabel, string callbackGameObjectName, string callbackMethodName)
        {
            try
            {
                using (var nativeClass = new AndroidJavaClass(NativeClassName))
                    nativeClass.CallStatic("showConsentDialog", 
                                           title, 
                                           message, 
                                           tosButtonLabel, 
                                           acceptButtonLabel, 
                                           callbackGameObjectName, 
                                           callbackMethodName);
            }
            catch (Exception exception) {
                // On failure no dialog is shown, and the caller gets no signal beyond this log
                // entry.
                Debug.LogErrorFormat("[AndroidConsentRequester] Failed to show the Consent Dialog. " +
                                     "Reason: {0}" + 
                                     "{1}" +
                                     "Stacktrace:" +
                                     "{1}" +
                                     "{2}",
                                     exception.Message,
                                     Environment.NewLine,
                                     exception.StackTrace);
            }
        }

        /// <summary>
        /// Returns the native answer when the call succeeds.
        /// </summary>
        public bool IsLocatedInEU
        {
            get
            {
                try
                {
                    using (var nativeClass = new AndroidJavaClass(NativeClassName))
                        return nativeClass.CallStatic<bool>("isLocatedInEU");
                }
                catch (Exception exception)
                {
                    Debug.LogErrorFormat("[AndroidConsentRequester] Failed to obtain Is Located In EU value. " +
                                         "Reason: {0}" +
                                         "{1}" +
                                         "Stacktrace:" +
                                         "{1}" +
                                         "{2}",
                                         exception.Message,
                                         Environment.NewLine,
                                         exception.StackTrace);
                }
                
                // The fallback after a failed call is true, so a caller that requests consent only
                // for EU users still requests it when the location cannot be read.
                return true;
            }
        }

        public bool HasRequestedConsent
        {
            get
            {
                try
                {
                    using (var nativeClass = new AndroidJavaClass(NativeClassName))
                        return nativeClass.CallStatic<bool>("hasRequestedConsent");
                }
                catch (Exception exception) {
                    Debug.LogErrorFormat("[AndroidConsentRequester] Failed to obtain Requested Consent value. " +
                                         "Reason: {0}" +
                                         "{1}" +
                                         "Stacktrace:" +
                                         "{1}" +
                                         "{2}",
                                         exception.Message,
                                         Environment.NewLine,
                                         exception.StackTrace);
                }
             
                // A failed read counts as "not yet requested".
                return false;
            }
        }
        
        public bool HasConsent
        {
            get
            {
                try
                {
                    using (var nativeClass = new AndroidJavaClass(NativeClassName))
                            return nativeClass.CallStatic<bool>("hasConsent");
                }
                catch (Exception exception) {
                    Debug.LogErrorFormat("[AndroidConsentRequester] Failed to obtain Consent value. " +
                                         "Reason: {0}" +
                                          "{1}" +
                                          "Stacktrace:" +
                                          "{1}" +
                                          "{2}",
                                          exception.Message,
                                          Environment.NewLine,
                                          exception.StackTrace);
                }
             
                // A failed read counts as no consent, so a lookup error never reads as granted
                // consent.
                return false;
            }
        }

        /// <summary>
        /// The value is passed through as returned by the native getter, with no conversion here.
        /// </summary>
        public long ConsentRequestTimeStamp
        {
            get
            {
                try
                {
                    using (var nativeClass = new AndroidJavaClass(NativeClassName))
                        return nativeClass.CallStatic<long>("getConsentTimeStamp");           
                }
                catch (Exception exception) {
                    Debug.LogErrorFormat("[AndroidConsentRequester] Failed to obtain Consent Time Stamp value. " +
                                         "Reason: {0}" +
                                         "{1}" +
                                         "Stacktrace:" +
                                         "{1}" +
                                         "{2}",
                                         exception.Message,
                                         Environment.NewLine,
                                         exception.StackTrace);
                }

                // Because 0 is the fallback, a caller cannot tell a failed read from a native
                // value of 0.
                return 0L;
            }
        }
        
        public bool IsShowingConsentDialog
        {
            get
            {
                try
                {
                    using (var nativeClass = new AndroidJavaClass(NativeClassName))
                        return nativeClass.CallStatic<bool>("isShowingConsentDialog");
                }
                catch (Exception exception) {
                    Debug.LogErrorFormat("[AndroidConsentRequester] Failed to obtain Consent Dialog Status. " +
                                         "Reason: {0}" +
                                         "{1}" +
                                         "Stacktrace:" +
                                         "{1}" +
                                         "{2}",
                                         exception.Message,
                                         Environment.NewLine,
                                         exception.StackTrace);
                }
             
                // A failed read reports false, the same as when no dialog is open.
                return false;
            }
        }
    }
}
