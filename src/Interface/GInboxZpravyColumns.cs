/*
 * Declares an empty class, passed as the sloupce argument of InboxZpravy.
 */
namespace Telvovio.Iissp.Interface
{
    public class GInboxZpravyColumns
    {
    }
}
