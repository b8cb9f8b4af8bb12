namespace PELNEZA
{
	using
	System.Collections.Generic;
	using
	UnityEngine;

	/// <summary>
	/// Asset collection: a list of entries, each giving a key and a value.
	/// </summary>
	public abstract class
	AssetCollection< TSerializable, TKey, TValue, TSelf > : ScriptableObject
	where TSelf : AssetCollection< TSerializable, TKey, TValue, TSelf >
	{
		[SerializeField]
		private List< TSerializable > _assets = new List< TSerializable >();

		/// <summary>
		/// Gives the key and the value of one entry.
		/// </summary>
		protected abstract
		void
		GetAssetKeyValue( TSerializable asset, out TKey key, out TValue value );

		/// <summary>
		/// Gets the asset.
		/// </summary>
		/// <returns>The value of the first entry with this key, or the default where none has it.</returns>
		/// <param name="key">Key.</param>
		public TValue
		GetAsset( TKey key )
		{
			foreach( TSerializable asset in _assets )
			{
				TKey assetKey;
				TValue value;
				GetAssetKeyValue( asset, out assetKey, out value );
				if( EqualityComparer< TKey >.Default.Equals( assetKey, key ) )
				{
					return value;
				}
			}
			return default( TValue );
		}
	}
}
