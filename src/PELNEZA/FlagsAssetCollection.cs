/*
 * Holds flag sprites looked up by string key through the FlagSprite dictionary type below.
 */
namespace PELNEZA
{
	using
	System;
	using
	UnityEngine;

	/// <summary>
	/// Flags asset collection.
	/// </summary>
	public sealed class
	FlagsAssetCollection : DictionaryAssetCollection< FlagsAssetCollection.FlagSprite, string, Sprite, FlagsAssetCollection >
	{
		/// <summary>
		/// Unity serializes a custom class only when it carries the Serializable attribute.
		/// </summary>
		[Serializable]
		public class
		FlagSprite : SerializableDictionary{}
	}
}
