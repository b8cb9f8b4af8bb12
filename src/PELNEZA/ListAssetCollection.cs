/*
 * Turns a plain list of Unity objects into a collection keyed by each object's name.
 */
namespace PELNEZA
{
	using
	UnityEngine;

	/// <summary>
	/// List asset collection.
	/// </summary>
	public abstract class
	ListAssetCollection< TSerializable, TSelf > : AssetCollection< TSerializable, string, TSerializable, TSelf >
	where TSerializable : Object
	where TSelf : ListAssetCollection< TSerializable, TSelf >
	{
		protected override
		void
		GetAssetKeyValue( TSerializable asset, out string key, out TSerializable value )
		{
			// Renaming an asset changes its lookup key.
			key		= asset.name;
			value	= asset;
		}
	}
}
