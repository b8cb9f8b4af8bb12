using PELNEZA.FirebaseStub;

namespace PELNEZA
{
	/// <summary>
	/// The game's analytics front.
	/// </summary>
	public static class Analytics
	{
		/// <summary>
		/// Logs the earn-virtual-currency event with the currency's name and amount.
		/// </summary>
		public static void EarnVirtualCurrency (string currencyName, string source, long amount)
		{
			FirebaseAnalyticsStub.LogEvent (FirebaseAnalyticsStub.EventEarnVirtualCurrency,
			                                new ParameterStub (FirebaseAnalyticsStub.ParameterVirtualCurrencyName, currencyName),
			                                new ParameterStub (FirebaseAnalyticsStub.ParameterValue, amount));
		}
	}
}
