/*
 * An empty class; tests use an instance only as an identity.
 */
namespace PELNEZA
{
	public class PortBuilding
	{
	}
}
