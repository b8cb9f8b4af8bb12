namespace PELNEZA
{
	/// <summary>
	/// A sale that the game is asked to start.
	/// </summary>
	public class IAPSaleRequest
	{
		public IAPSaleRequest (IAPSaleType saleType, long durationSeconds)
		{
			SaleType = saleType;
			DurationSeconds = durationSeconds;
		}

		public IAPSaleType SaleType
		{
			get;
			private set;
		}

		public long DurationSeconds
		{
			get;
			private set;
		}
	}
}
