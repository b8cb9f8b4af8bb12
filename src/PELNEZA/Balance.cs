/*
 * An empty class with no members; tests construct it as an argument.
 */
namespace PELNEZA
{
	public class Balance
	{
	}
}
