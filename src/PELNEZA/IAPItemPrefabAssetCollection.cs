namespace PELNEZA
{
	using
	System;

	/// <summary>
	/// Store product category name item view prefab asset collection.
	/// </summary>
	public sealed class
	IAPItemPrefabAssetCollection : DictionaryAssetCollection< IAPItemPrefabAssetCollection.IAPItemPrefab, StoreProductCategory, IAPItemView, IAPItemPrefabAssetCollection >
	{
		/// <summary>
		/// Serializable so Unity can store the store product category to item view prefab pairs.
		/// </summary>
		[Serializable]
		public class
		IAPItemPrefab : SerializableDictionary{}
	}
}
