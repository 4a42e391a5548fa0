/*
 * Sends every test request through HttpWebRequest with a cookie container kept per instance, so a
 * sign-in lasts across one test's calls. Redirects are not followed and error statuses are read as
 * ordinary responses. This lets tests check both redirect targets and error pages.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace MySqlEFTest.Tests
{
    // A browser's requests to the served application, with its own cookies.
    public class Site
    {
        /// <summary>
        /// MYSQLEFTEST_URL can point the tests at another server; each path is appended to it as
        /// given.
        /// </summary>
        static readonly string Root = Environment.GetEnvironmentVariable("MYSQLEFTEST_URL") ?? "http://127.0.0.1:8080";
        readonly CookieContainer _cookies = new CookieContainer();

        public string Get(string path)
        {
            return Post(path, null);
        }

        // A redirect gives its target; any other answer its status and page.
        public string Post(string path, string form)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Root + path);
            request.CookieContainer = _cookies;
            request.AllowAutoRedirect = false;
            if (form != null)
            {
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream(), Encoding.ASCII))
                {
                    writer.Write(form);
                }
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e)
            {
                // GetResponse throws WebException for error statuses such as 404 or 500; the
                // response carried by the exception is then read like any other.
                response = (HttpWebResponse)e.Response;
            }
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return response.Headers["Location"] ?? (int)response.StatusCode + " " + reader.ReadToEnd();
            }
        }
    }
}
