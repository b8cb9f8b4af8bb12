/*
 * Holds sprites keyed by IAPSSpriteType values through the IAPSpriteAsset dictionary type below.
 */
namespace PELNEZA
{
	using
	System;
	using
	UnityEngine;

	/// <summary>
	/// IAPIcon asset collection.
	/// </summary>
	public sealed class
	IAPSpritesAssetCollection : DictionaryAssetCollection< IAPSpritesAssetCollection.IAPSpriteAsset, IAPSSpriteType, Sprite, IAPSpritesAssetCollection >
	{
		/// <summary>
		/// Unity requires the Serializable attribute before it will serialize a custom class.
		/// </summary>
		[Serializable]
		public class
		IAPSpriteAsset : SerializableDictionary{}
	}
}
