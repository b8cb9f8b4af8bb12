/*
 * An empty class; it prints as its full type name.
 */
namespace PELNEZA
{
	public class StoreProduct
	{
	}
}
