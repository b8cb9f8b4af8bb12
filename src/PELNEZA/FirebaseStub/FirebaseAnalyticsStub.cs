/*
 * Provides analytics calls that do nothing: every method body is empty, so logging events, setting
 * user data or toggling collection has no effect. ParameterStub constructors keep none of their
 * arguments.
 */
namespace PELNEZA.FirebaseStub {
	public static class FirebaseAnalyticsStub {

		/// <summary>
		/// These event and parameter name fields are never assigned here, so they stay null unless
		/// other code sets them.
		/// </summary>
		public static string EventSpendVirtualCurrency;
		public static string EventEarnVirtualCurrency;

		public static string ParameterVirtualCurrencyName;
		public static string ParameterItemId;
		public static string ParameterItemName;
		public static string ParameterLevel;
		public static string ParameterValue;
		public static string ParameterContentType;

		public static void LogEvent(string name, params ParameterStub[] parameters) {
		}

		public static void SetUserId(string userId) {
		}
		public static void SetUserProperty(string name, string property) {
		}
		public static void SetCurrentScreen(string screenName, string className) {
		}
		public static void SetAnalyticsCollectionEnabled(bool enabled) {
		}

	}


	public sealed class ParameterStub {
		public ParameterStub(string parameterName, string parameterValue) {
		}
		public ParameterStub(string parameterName, long parameterValue) {
		}
		public ParameterStub(string parameterName, double parameterValue) {
		}
	}
}
