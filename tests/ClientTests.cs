using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using SilverlightStandIn;
using Xunit;

namespace SilverlightASP.NetSessions.Tests
{
    [Collection("site")]
    public class ClientTests
    {
        // Runs the plug-in stand-in from the folder that holds the application, with the user's lines.
        private static string Run(string folder, string input)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(folder, "SilverlightStandIn.exe") + " SilverlightASP.NetSessions")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (Process host = Process.Start(start))
            {
                host.StandardInput.Write(input);
                // Closing standard input makes the host's ReadLine return null, so it raises Exit
                // and ends; without it, ReadToEnd below would wait forever.
                host.StandardInput.Close();
                // Reading all output before WaitForExit keeps the host from blocking on a full
                // output pipe.
                string output = host.StandardOutput.ReadToEnd();
                host.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void AddThenGetInOneSession()
        {
            string output = Run(AppDomain.CurrentDomain.BaseDirectory, "add color blue\nget color\nget size\n");
            // Line by line: the add's status; the first get's status, then its value box; the
            // missing key's status, then the value box, which the test expects to still hold
            // "blue".
            Assert.Equal("Successfully added.\nDone\nblue\nSession Key does not exist.\nblue\n", output);
        }

        // A copy of the application whose service address names another port.
        private static string CopyFor(int port)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            foreach (string file in new[] { "SilverlightStandIn.exe", "SilverlightASP.NetSessions.dll" })
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(folder, file));
            }
            string config = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiceReferences.ClientConfig"));
            // Works only while the copied configuration names ":5180/", the site's port; otherwise
            // the copy still calls the running site.
            File.WriteAllText(Path.Combine(folder, "ServiceReferences.ClientConfig"), config.Replace(":5180/", ":" + port + "/"));
            return folder;
        }

        [Fact]
        public void UnreachableServiceShowsTheError()
        {
            string folder = CopyFor(1);
            Assert.StartsWith("Error: ", Run(folder, "add color blue\n"));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void FaultWithAnEmptyMessageShowsTheError()
        {
            byte[] fault = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><s:Fault>"
                + "<faultcode>s:Server</faultcode><faultstring></faultstring></s:Fault></s:Body></s:Envelope>");
            HttpListener service = new HttpListener();
            service.Prefixes.Add("http://127.0.0.1:5182/");
            service.Start();
            // Answers every request the same way, with status 500 and the fault body, until the
            // listener is closed.
            Task.Run(() =>
            {
                while (service.IsListening)
                {
                    HttpListenerResponse response = service.GetContext().Response;
                    response.StatusCode = 500;
                    response.ContentType = "text/xml; charset=utf-8";
                    response.Close(fault, false);
                }
            });
            string folder = CopyFor(5182);
            // The fault's message is empty, so each status is just "Error: "; the get then prints
            // its value box, which is still empty.
            Assert.Equal("Error: \nError: \n\n", Run(folder, "add color blue\nget color\n"));
            service.Close();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ExceptionsReachTheBrowserThroughTheApplicationsHandler()
        {
            StringWriter browser = new StringWriter();
            Console.SetError(browser);
            Page page = (Page)Host.Start(typeof(App).Assembly).RootVisual;
            // Queued work runs only when the host drains the dispatcher, which Click does after
            // the click; so the click's error is reported first and this one second, as the two
            // assertions below expect.
            Deployment.Current.Dispatcher.BeginInvoke(() => { throw new InvalidOperationException("a \"quoted\" word"); });
            // Before Loaded the page has no client: the click fails, and the application goes on.
            Assert.Equal("Adding value to Session...", Host.Click(page, "btnAddToSession", "lblAddToSessionStatus"));
            string scripts = browser.ToString();
            Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight 2 Application Object reference not set", scripts);
            // The double quotes in the message are expected to reach the script as single quotes.
            Assert.Contains("\nthrow new Error(\"Unhandled Error in Silverlight 2 Application a 'quoted' word", scripts);
        }
    }
}
