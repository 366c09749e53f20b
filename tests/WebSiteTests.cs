/*
 * Checks the ASP.NET site directly: a value added on ASPNetPage.aspx is read through
 * SessionService.svc, and the other way round, as long as both requests carry the same session
 * cookie. A second Browser has no cookie, so it gets a new session and a nil value.
 */
using Xunit;

namespace SilverlightASP.NetSessions.Tests
{
    [Collection("site")]
    public class WebSiteTests
    {
        [Fact]
        public void ValueAddedOnThePageIsReadThroughTheService()
        {
            Browser browser = new Browser();
            string page = browser.Click("btnAddToSession", "Add to Session", "txtAddSessionKey", "color", "txtAddSessionValue", "blue");
            Assert.Contains("id=\"lblAddToSessionStatus\">Successfully added.<", page);
            Assert.Contains(">blue</GetSessionValueForKeyResult>", browser.Call("GetSessionValueForKey", "<sessionKey>color</sessionKey>"));
        }

        [Fact]
        public void ValueSetThroughTheServiceIsReadOnThePage()
        {
            Browser browser = new Browser();
            browser.Call("SetSessionValueForKey", "<sessionKey>size</sessionKey><sessionValue i:type=\"d:string\">large</sessionValue>");
            // The page's key field is txtGetFromSessionKey, not the client's txtGetSessionKey.
            string page = browser.Click("btnGetFromSession", "Get from Session", "txtGetFromSessionKey", "size");
            Assert.Contains("value=\"large\" name=\"txtGetFromSessionValue\"", page);
            Assert.Contains("id=\"lblGetFromSessionStatus\">Done.<", page);
            page = browser.Click("btnGetFromSession", "Get from Session", "txtGetFromSessionKey", "color");
            Assert.Contains("id=\"lblGetFromSessionStatus\">Session Key does not exist.<", page);
        }

        [Fact]
        public void AnotherSessionGetsNullForTheKey()
        {
            new Browser().Call("SetSessionValueForKey", "<sessionKey>color</sessionKey><sessionValue i:type=\"d:string\">red</sessionValue>");
            // This Browser has no cookie, so the service sees a new session, and the reply is
            // expected to mark the result nil.
            Assert.Contains("<GetSessionValueForKeyResult i:nil=\"true\"", new Browser().Call("GetSessionValueForKey", "<sessionKey>color</sessionKey>"));
        }
    }
}
