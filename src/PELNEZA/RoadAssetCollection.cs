namespace PELNEZA
{
	using
	UnityEngine;

	/// <summary>
	/// Road asset collection.
	/// </summary>
	public sealed class
	RoadAssetCollection : ListAssetCollection< Sprite, RoadAssetCollection >
	{
	}
}
