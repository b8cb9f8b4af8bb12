/*
 * An interface that declares no members.
 */
namespace PELNEZA.Translation
{
    public interface ILocalizedString
    {
    }
}
