namespace PELNEZA
{
	/// <summary>
	/// What a sale discounts. None is 0, which a restored sale with no stored type reads.
	/// </summary>
	public enum IAPSaleType
	{
		None = 0,
		Coins,
		Gems,
	}
}
