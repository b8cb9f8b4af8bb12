/*
 * Maps UISpriteType values to sprites through the UISprite dictionary type below.
 */
namespace PELNEZA
{
	using
	System;
	using
	UnityEngine;

	/// <summary>
	/// UIIcon asset collection.
	/// </summary>
	public sealed class
	UISpriteAssetCollection : DictionaryAssetCollection< UISpriteAssetCollection.UISprite, UISpriteType, Sprite, UISpriteAssetCollection >
	{
		/// <summary>
		/// Unity requires the Serializable attribute before it will serialize a custom class.
		/// </summary>
		[Serializable]
		public class
		UISprite : SerializableDictionary{}
	}
}
