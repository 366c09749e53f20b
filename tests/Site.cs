/*
 * Starts the site with stubs/web/start, polls ASPNetPage.aspx until it answers, and kills the
 * process on Dispose. SiteCollection makes xUnit create one Site for all the tests in the "site"
 * collection. Browser plays one user: its cookie container carries the session cookie across
 * requests. Send makes a GET, or a POST when given a body, and both Click, which posts the page
 * back as a form, and Call, which sends a SOAP request to the service, go through it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace SilverlightASP.NetSessions.Tests
{
    // The site as stubs/web/start serves it, for the tests of the "site" collection.
    public sealed class Site : IDisposable
    {
        public const string Url = "http://127.0.0.1:5180/";

        private readonly Process process;

        public Site()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder; if the solution file is never found,
            // GetDirectoryName reaches null and Path.Combine throws.
            while (!File.Exists(Path.Combine(root, "SilverlightASPNetSessions.slnx")))
            {
                root = Path.GetDirectoryName(root);
            }
            process = Process.Start(new ProcessStartInfo("bash", Path.Combine(root, "stubs/web/start")) { UseShellExecute = false });
            // Up to 121 attempts, 500 ms apart, so about a minute before the start is given up.
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    // An error status also raises WebException, so a site that answers 500 still
                    // counts as not ready.
                    new Browser().Send("ASPNetPage.aspx", null, null);
                    return;
                }
                catch (WebException)
                {
                    if (attempt == 120)
                    {
                        Dispose();
                        throw;
                    }
                    Thread.Sleep(500);
                }
            }
        }

        public void Dispose()
        {
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit();
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<Site>
    {
    }

    // One user's browser: one ASP.NET session cookie across the page and the service.
    public class Browser
    {
        private readonly CookieContainer cookies = new CookieContainer();

        /// <summary>
        /// The page that the last Click returned; null until then, so the first Click loads a fresh
        /// page to post back from.
        /// </summary>
        private string page;

        public string Send(string path, string body, string soapAction)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Site.Url + path);
            request.CookieContainer = cookies;
            if (body != null)
            {
                request.Method = "POST";
                // With no SOAP action the body is a form post; with one it is a SOAP 1.1 request
                // whose SOAPAction is the quoted "urn:SessionService/" plus the operation.
                request.ContentType = soapAction == null ? "application/x-www-form-urlencoded" : "text/xml; charset=utf-8";
                if (soapAction != null)
                {
                    request.Headers["SOAPAction"] = "\"urn:SessionService/" + soapAction + "\"";
                }
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(body);
                }
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        // Types the fields into ASPNetPage.aspx and clicks the button: a postback of the page last shown.
        public string Click(string button, string text, params string[] fields)
        {
            string form = page ?? Send("ASPNetPage.aspx", null, null);
            // The clicked button's name and caption are posted so the page can tell which button
            // raised the postback.
            string body = Uri.EscapeDataString(button) + "=" + Uri.EscapeDataString(text);
            // Carries the page's hidden view state and event validation over into the postback;
            // the pattern expects the attributes in the order name, id, value.
            foreach (Match hidden in Regex.Matches(form, "name=\"(__VIEWSTATE|__EVENTVALIDATION)\" id=\"\\w+\" value=\"([^\"]*)\""))
            {
                body += "&" + hidden.Groups[1].Value + "=" + Uri.EscapeDataString(hidden.Groups[2].Value);
            }
            for (int i = 0; i < fields.Length; i += 2)
            {
                // Fields come as name and value pairs: an odd count throws
                // IndexOutOfRangeException, and names are posted unescaped.
                body += "&" + fields[i] + "=" + Uri.EscapeDataString(fields[i + 1]);
            }
            return page = Send("ASPNetPage.aspx", body, null);
        }

        // Calls the service's operation and returns the SOAP reply.
        public string Call(string operation, string parameters)
        {
            // The i and d prefixes are declared so that parameters can write i:type="d:string", as
            // the tests do.
            return Send("SessionService.svc", "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:d=\"http://www.w3.org/2001/XMLSchema\"><s:Body><"
                + operation + ">" + parameters + "</" + operation + "></s:Body></s:Envelope>", operation);
        }
    }
}
