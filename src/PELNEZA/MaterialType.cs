/*
 * An enum type that declares no named values.
 */
namespace PELNEZA
{
	public enum MaterialType
	{
	}
}
