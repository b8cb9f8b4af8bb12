namespace PELNEZA
{
	using
	System;
	using
	UnityEngine;

	/// <summary>
	/// Tile asset collection.
	/// </summary>
	public sealed class
	TileAssetCollection : ListAssetCollection< Mesh, TileAssetCollection >
	{
	}
}
