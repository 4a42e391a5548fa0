/*
 * Serves the home and about pages; Index hands a welcome message to its view through ViewData.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MySqlEFTest.Controllers
{
    [HandleError]
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewData["Message"] = "Welcome to ASP.NET MVC!";

            return View();
        }

        public ActionResult About()
        {
            return View();
        }
    }
}
