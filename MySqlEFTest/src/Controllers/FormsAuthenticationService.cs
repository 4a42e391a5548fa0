/*
 * A thin wrapper that passes sign-in and sign-out on to the static FormsAuthentication API, which
 * sets or clears the authentication cookie.
 */
using System;
using System.Web.Security;

namespace MySqlEFTest.Controllers {
    public class FormsAuthenticationService : IFormsAuthentication {
        public void SignIn(String userName, Boolean createPersistentCookie) {
            FormsAuthentication.SetAuthCookie(userName, createPersistentCookie);
        }

        public void SignOut() {
            FormsAuthentication.SignOut();
        }
    }
}
