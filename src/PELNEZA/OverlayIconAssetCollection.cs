namespace PELNEZA
{
	using
	System;
	using
	UnityEngine;

	/// <summary>
	/// Overlay icon asset collection.
	/// </summary>
	public sealed class
	OverlayIconAssetCollection : ListAssetCollection< OverlayIcon, OverlayIconAssetCollection >
	{
	}
}
