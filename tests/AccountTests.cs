/*
 * Drives the account pages over HTTP against the running site. xUnit makes a new instance for each
 * test, so each test gets its own Site with its own cookies and a new random user name, and no two
 * tests share a login or an account. A returned "/" means the action redirected home; otherwise
 * the page text is checked for the controller's messages.
 */
using System;
using Xunit;

namespace MySqlEFTest.Tests
{
    public class AccountTests
    {
        readonly Site _site = new Site();
        /// <summary>
        /// Twelve hex digits of a new GUID make the name unique across runs, so registration does
        /// not hit an existing account.
        /// </summary>
        readonly string _user = "user" + Guid.NewGuid().ToString("N").Substring(0, 12);

        string Register(string password)
        {
            // The "@" of the e-mail address is sent as %40 because the form body is built by hand
            // and must already be URL-encoded.
            return _site.Post("/Account/Register", "userName=" + _user + "&email=" + _user + "%40example.org&password=" + password);
        }

        string LogOn(string password)
        {
            return _site.Post("/Account/LogOn", "userName=" + _user + "&password=" + password);
        }

        [Fact]
        public void RegisterSignsTheUserIn()
        {
            Assert.Equal("/", Register("secret1"));
            Assert.Contains("Welcome " + _user + "!", _site.Get("/"));
        }

        [Fact]
        public void RegisterRefusesATooShortPassword()
        {
            Assert.Contains("The password must be at least 6 characters long.", Register("abc"));
            // Logging on afterwards shows that the refused registration created no account.
            Assert.Contains("The username or password provided is incorrect.", LogOn("abc"));
        }

        [Fact]
        public void LogOnTakesTheRightPasswordAndRefusesAWrongOne()
        {
            Register("secret1");
            _site.Get("/Account/LogOff");
            Assert.Contains("The username or password provided is incorrect.", LogOn("secret2"));
            Assert.Equal("/", LogOn("secret1"));
            Assert.Contains("Welcome " + _user + "!", _site.Get("/"));
        }

        [Fact]
        public void LogOffSignsTheUserOut()
        {
            Register("secret1");
            Assert.Equal("/", _site.Get("/Account/LogOff"));
            Assert.DoesNotContain("Welcome " + _user, _site.Get("/"));
            // A request for an [Authorize] action after sign-out is redirected to the log-on page.
            Assert.StartsWith("/Account/LogOn", _site.Get("/Account/ChangePassword"));
        }

        [Fact]
        public void ChangePasswordReplacesTheOldOne()
        {
            Register("secret1");
            Assert.Contains("The current password is incorrect", _site.Post("/Account/ChangePassword", "currentPassword=wrong1&newPassword=secret2"));
            Assert.Contains("Your password has been changed.", _site.Post("/Account/ChangePassword", "currentPassword=secret1&newPassword=secret2"));
            _site.Get("/Account/LogOff");
            Assert.Contains("The username or password provided is incorrect.", LogOn("secret1"));
            Assert.Equal("/", LogOn("secret2"));
        }
    }
}
