namespace PELNEZA
{
	using
	UnityEngine;

	/// <summary>
	/// Currency asset collection.
	/// </summary>
	public sealed class
	CurrencyAssetCollection : ListAssetCollection< Sprite, CurrencyAssetCollection >
	{
		/// <summary>
		/// Gets the asset.
		/// </summary>
		/// <returns>The asset.</returns>
		/// <param name="currencyType">Currency type.</param>
		public Sprite
		GetAsset( CurrencyType currencyType )
		{
			// The currency type is converted to its currency name, so sprites must be named
			// exactly as that name.
			return GetAsset( currencyType.ToCurrencyName() );
		}

		/// <summary>
		/// Gets the asset.
		/// </summary>
		/// <returns>The asset.</returns>
		/// <param name="currency">Currency.</param>
		public Sprite
		GetAsset( Currency currency )
		{
			// Looks up by the currency's Name, the same string key as the currency type overload.
			return GetAsset( currency.Name );
		}
	}
}
