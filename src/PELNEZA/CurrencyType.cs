namespace PELNEZA
{
	/// <summary>
	/// The currencies of the game.
	/// </summary>
	public enum CurrencyType
	{
		Coins,
		Gems,
	}

	public static class CurrencyTypeExtensions
	{
		/// <summary>
		/// The name under which a currency is kept and its sprite is named.
		/// </summary>
		public static string ToCurrencyName (this CurrencyType currencyType)
		{
			return currencyType.ToString ();
		}
	}
}
