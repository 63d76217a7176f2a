/*
 * Checks the directory-backed login against a users file written into the test's base folder. The
 * file holds a single user of one domain, and a login passes only when the name, password and
 * domain all match that entry.
 */
using System;
using System.IO;
using PELDEBEX.Library.ActiveDirectory;
using PELDEBEX.ServerCluster.Login;
using Xunit;

namespace Backend.Tests
{
    public class AuthenticatorTests
    {
        [Fact]
        public void KnownUserWithRightPasswordPassesOthersAreRefused()
        {
            // The users file is written before the authenticator is built and is the only source
            // of the user that the checks below accept or refuse.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ADAuth.UsersFileName),
                "<users><user domain=\"CITY\" name=\"ali\" password=\"s3cret\" fullName=\"Ali Veli\" group=\"GIS\"/></users>");
            IAuthenticator auth = new ADAuthenticator("CITY");
            string message;

            Assert.True(auth.authenticate("ali", "s3cret", out message));
            Assert.False(auth.authenticate("ali", "wrong", out message));
            // A wrong password fails, and the out message carries the route's
            // authentication-failed constant.
            Assert.Equal(PELDEBEX.ServerCluster.Message.ROUTE_AUTHENTICATION_FAILED, message);
            Assert.False(auth.authenticate("veli", "s3cret", out message));
            Assert.False(new ADAuthenticator("OTHER").authenticate("ali", "s3cret", out message));
        }
    }
}
