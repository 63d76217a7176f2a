namespace PELDEBEX.ServerCluster
{
    /// <summary>
    /// Messages returned by the server cluster's routes.
    /// </summary>
    public static class Message
    {
        /// <summary>
        /// User name or password was not accepted.
        /// </summary>
        public const string ROUTE_AUTHENTICATION_FAILED = "Kullanıcı adı veya şifre hatalı.";
    }
}
