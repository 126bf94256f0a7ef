/*
 * An empty class with no members.
 */
namespace Framework.Core
{
    public class UserTicket
    {
    }
}
