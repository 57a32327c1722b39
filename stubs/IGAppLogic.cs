// Stand-in for the maker's framework interface Telvovio.General.ApplicationInterface.IGAppLogic.
namespace Telvovio.General.ApplicationInterface
{
    public interface IGAppLogic
    {
        object AnyTest(object vstup);
    }
}
