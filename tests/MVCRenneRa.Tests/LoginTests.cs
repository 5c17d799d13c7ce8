/*
 * Checks the login page over HTTP: each failed sign-in message, the page each kind of account
 * lands on, and that logging out ends the session.
 */
using Xunit;

namespace MVCRenneRa.Tests
{
    [Collection("Site")]
    public class LoginTests
    {
        private readonly SiteFixture objSite;
        public LoginTests(SiteFixture objSite) { this.objSite = objSite; }

        [Fact]
        public void Login_ShowsFormAndEachSignInBranch()
        {
            // A browser that has not signed in, so the form and the error messages come back on
            // the same page.
            var objBrowser = new Browser(objSite.BaseUrl);
            Assert.Contains("name=\"Password\"", objBrowser.Get("/Home/Login"));
            Assert.Contains("Invalid password!", objBrowser.Post("/Home/Login", ("UserName", "E001"), ("Password", "wrong")));
            Assert.Contains("User does not exist!", objBrowser.Post("/Home/Login", ("UserName", "NOBODY"), ("Password", "x")));
            Assert.Contains("User does not exist!", objBrowser.Post("/Home/Login", ("UserName", "E003"), ("Password", "pass3")));

            var objAdmin = objSite.SignIn("admin", "admin");
            Assert.Equal("/Home/Home", objAdmin.Last.RequestMessage.RequestUri.AbsolutePath);
            var objUser = objSite.SignIn("E001", "pass1");
            Assert.Equal("/Home/WorkDetail", objUser.Last.RequestMessage.RequestUri.AbsolutePath);
        }

        [Fact]
        public void LogOut_EndsTheSession()
        {
            var objUser = objSite.SignIn("E002", "pass2");
            // After logging out, the session cookie no longer opens WorkDetail, and the request
            // ends at "/" with the login form.
            objUser.Get("/Home/LogOut");
            Assert.Contains("name=\"Password\"", objUser.Get("/Home/WorkDetail"));
            Assert.Equal("/", objUser.Last.RequestMessage.RequestUri.AbsolutePath);
        }
    }
}
