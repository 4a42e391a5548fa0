/*
 * Serves the log-on, log-off, registration and password-change pages. Each POST action checks its
 * input through the membership service. On failure it records an error under the "_FORM" key and
 * shows the view again. On success it signs the user in through the forms-authentication wrapper
 * and redirects to Home's Index. Both services are built in field initializers, so each controller
 * instance gets its own. The ChangePassword actions need an authenticated user and act on the name
 * of the current identity.
 */
using System;
using System.Web.Mvc;
using System.Web.Security;

namespace MySqlEFTest.Controllers {

    [HandleError]
    public class AccountController : Controller {

        private IFormsAuthentication _formsAuth = new FormsAuthenticationService();
        private IMembershipService _membershipService = new AccountMembershipService();

        public ActionResult LogOn() {
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult LogOn(string userName, string password) {
            if (!_membershipService.ValidateUser(userName, password)) {
                ModelState.AddModelError("_FORM", "The username or password provided is incorrect.");
                return View();
            }
            _formsAuth.SignIn(userName, false);
            return RedirectToAction("Index", "Home");
        }

        public ActionResult LogOff() {
            _formsAuth.SignOut();
            return RedirectToAction("Index", "Home");
        }

        public ActionResult Register() {
            ViewData["PasswordLength"] = _membershipService.MinPasswordLength;
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Register(string userName, string email, string password) {
            ViewData["PasswordLength"] = _membershipService.MinPasswordLength;
            // A null password, as when the field is missing from the form, fails here before
            // CreateUser is called. For example, with a minimum of 6, "abc" (length 3) is refused
            // and no account is made.
            if (password == null || password.Length < _membershipService.MinPasswordLength) {
                ModelState.AddModelError("_FORM", String.Format("The password must be at least {0} characters long.", _membershipService.MinPasswordLength));
                return View();
            }
            MembershipCreateStatus status = _membershipService.CreateUser(userName, password, email);
            if (status != MembershipCreateStatus.Success) {
                // Any status other than Success is shown by its enum name, such as
                // DuplicateUserName, as the form error.
                ModelState.AddModelError("_FORM", status.ToString());
                return View();
            }
            _formsAuth.SignIn(userName, false);
            return RedirectToAction("Index", "Home");
        }

        [Authorize]
        public ActionResult ChangePassword() {
            return View();
        }

        [Authorize]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ChangePassword(string currentPassword, string newPassword) {
            if (_membershipService.ChangePassword(User.Identity.Name, currentPassword, newPassword)) {
                ViewData["Message"] = "Your password has been changed.";
            } else {
                ModelState.AddModelError("_FORM", "The current password is incorrect or the new password is invalid.");
            }
            return View();
        }
    }
}
