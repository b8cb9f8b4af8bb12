namespace PELNEZA
{
	using
	System;

	/// <summary>
	/// Dictionary asset collection: each entry pairs a key with a value.
	/// </summary>
	public abstract class
	DictionaryAssetCollection< TSerializable, TKey, TValue, TSelf > : AssetCollection< TSerializable, TKey, TValue, TSelf >
	where TSerializable : DictionaryAssetCollection< TSerializable, TKey, TValue, TSelf >.SerializableDictionary
	where TSelf : DictionaryAssetCollection< TSerializable, TKey, TValue, TSelf >
	{
		/// <summary>
		/// One key and one value.
		/// </summary>
		[Serializable]
		public class
		SerializableDictionary
		{
			public TKey		Key;
			public TValue	Value;
		}

		protected override
		void
		GetAssetKeyValue( TSerializable asset, out TKey key, out TValue value )
		{
			key		= asset.Key;
			value	= asset.Value;
		}
	}
}
