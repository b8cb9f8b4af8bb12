/*
 * Maps MaterialType values to Material assets through the MaterialAsset dictionary type below.
 */
namespace PELNEZA
{
	using
	System;
	using
	UnityEngine;

	/// <summary>
	/// Material asset collection.
	/// </summary>
	public sealed class
	MaterialAssetCollection : DictionaryAssetCollection< MaterialAssetCollection.MaterialAsset, MaterialType, Material, MaterialAssetCollection >
	{
		/// <summary>
		/// Without the Serializable attribute, Unity will not serialize this custom class.
		/// </summary>
		[Serializable]
		public class
		MaterialAsset : SerializableDictionary{}
	}
}
