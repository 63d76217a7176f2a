/*
 * Defines one contract that checks a username and password, returning a bool and an out message.
 */
namespace PELDEBEX.ServerCluster.Login
{
    public interface IAuthenticator
    {
        bool authenticate(string username, string password, out string message);
    }
}
