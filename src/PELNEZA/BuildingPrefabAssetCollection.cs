namespace PELNEZA
{
	/// <summary>
	/// Building prefab asset collection.
	/// </summary>
	public sealed class
	BuildingPrefabAssetCollection : ListAssetCollection< BuildingView, BuildingPrefabAssetCollection >
	{
	}
}
