namespace PELNEZA
{
	/// <summary>
	/// Something that writes itself to save data.
	/// </summary>
	public interface ICanSerialize
	{
		StorageDictionary Serialize ();
	}
}
