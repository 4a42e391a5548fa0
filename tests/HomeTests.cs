/*
 * Checks over HTTP that the home page is served at both "/" and "/Home/Index" and that About is
 * served. It also checks that a request for Default.aspx ends up rendering the MVC home page with
 * status 200.
 */
using Xunit;

namespace MySqlEFTest.Tests
{
    public class HomeTests
    {
        readonly Site _site = new Site();

        [Fact]
        public void HomePageShowsTheWelcomeMessage()
        {
            Assert.Contains("Welcome to ASP.NET MVC!", _site.Get("/"));
            Assert.Contains("Welcome to ASP.NET MVC!", _site.Get("/Home/Index"));
        }

        [Fact]
        public void AboutPageIsServed()
        {
            Assert.Contains("<h2>About</h2>", _site.Get("/Home/About"));
        }

        [Fact]
        public void DefaultAspxHandsTheRequestToMvc()
        {
            string page = _site.Get("/Default.aspx");
            Assert.StartsWith("200 ", page);
            Assert.Contains("Welcome to ASP.NET MVC!", page);
        }
    }
}
