/*
 * Declares an interface that adds no members to IGIisspInterface.
 */
namespace Telvovio.Iissp.Interface
{
    public interface IGIisspBEkisSpSbuv : IGIisspInterface
    {
    }
}
