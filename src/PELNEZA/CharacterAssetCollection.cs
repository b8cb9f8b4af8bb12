namespace PELNEZA
{
	/// <summary>
	/// Character asset collection.
	/// </summary>
	public sealed class
	CharacterAssetCollection : ListAssetCollection< CharacterSprite, CharacterAssetCollection >
	{
	}
}
