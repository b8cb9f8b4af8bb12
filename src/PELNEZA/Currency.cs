namespace PELNEZA
{
	/// <summary>
	/// One currency, as a price is.
	/// </summary>
	public class Currency
	{
		public Currency (string name)
		{
			Name = name;
		}

		/// <summary>
		/// The currency's name, as CurrencyType.ToCurrencyName gives it.
		/// </summary>
		public string Name
		{
			get;
			private set;
		}
	}
}
