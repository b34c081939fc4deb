using System;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace EXAMEN_FINAL.Tests
{
    public class SiteTests
    {
        readonly HttpClient client = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080") };

        [Fact]
        public void PageWithoutAspxIsLaidOutBySiteMaster()
        {
            string page = client.GetStringAsync("/Menu").Result;
            Assert.Contains("<h1>Menu</h1>", page);
            Assert.Contains("<a href=\"/Contact\">", page);
            Assert.Equal(HttpStatusCode.NotFound, client.GetAsync("/Nope").Result.StatusCode);
        }

        [Fact]
        public void SwitcherLinkComesBackInTheMobileView()
        {
            string link = Regex.Match(client.GetStringAsync("/About").Result, "href=\"(.+)\">Switch").Groups[1].Value;
            // The default HttpClient handler follows the redirect to ReturnUrl and keeps the view
            // cookie set on the way, so the page returned is the mobile one.
            string page = client.GetStringAsync(link).Result;
            Assert.Contains("<h1>About</h1>", page);
            Assert.Contains("form1", page);
            Assert.Contains("Switch to Desktop", page);
        }
    }
}
