/*
 * Declares the two forms-authentication operations: sign-in by user name, and sign-out.
 */
using System;
using System.Web;
using System.Web.Security;

namespace MySqlEFTest.Controllers {
    public interface IFormsAuthentication {
        void SignIn(String userName, Boolean createPersistentCookie);
        void SignOut();
    }
}
