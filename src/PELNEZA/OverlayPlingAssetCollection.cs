namespace PELNEZA
{
	/// <summary>
	/// Overlay pling asset collection.
	/// </summary>
	public sealed class
	OverlayPlingAssetCollection : ListAssetCollection<OverlayPling, OverlayPlingAssetCollection >
	{
	}
}
