using PELDEBEX.Library.ActiveDirectory;

namespace PELDEBEX.ServerCluster.Login
{
    /// <summary>
    /// Active Directory Authenticator
    /// </summary>
    public class ADAuthenticator : IAuthenticator
    {
        /// <summary>
        /// Domain
        /// </summary>
        private string domain;

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        /// <param name="domainName">Domain Name</param>
        public ADAuthenticator(string domainName)
        {
            // The domain is stored once and used for every authenticate call on this instance.
            this.domain = domainName;
        }

        #region IAuthenticator Members

        /// <summary>
        /// Authenticate user by Active Directory.
        /// </summary>
        /// <param name="username">username</param>
        /// <param name="password">password</param>
        /// <param name="message">runtime message</param>
        /// <returns>if pass authetication return true, otherwise false</returns>
        public bool authenticate(string username, string password, out string message)
        {
            message = string.Empty;

            // Full name and group name are required out arguments of isAuthenticated but are not
            // used after the call.
            string fullname;
            string groupname;
            ADAuth adAuth = new ADAuth();

            bool passed = adAuth.isAuthenticated(this.domain, username, password,
                out fullname, out groupname);

            // The message is always set to the failed-authentication text, whatever the result, so
            // callers should read it only when false is returned.
            message = Message.ROUTE_AUTHENTICATION_FAILED;
            return passed;
        }

        #endregion
    }
}
