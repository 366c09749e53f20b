// Stand-in for the Silverlight browser plug-in, as one short example. Run from the application's
// build folder with its assembly's name, it takes ServiceReferences.ClientConfig there as the
// application's configuration, creates the application, raises Startup, shows the root visual
// (Loaded), then passes a user's lines from standard input to the page:
//   add KEY VALUE   types into the add row's boxes and clicks "Add to Session";
//   get KEY         types into the get row's key box and clicks "Get from Session".
// After each, once the call completes, it prints the page's status text, and after a get the value box.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace SilverlightStandIn
{
    public static class Host
    {
        public static void Main(string[] args)
        {
            // The application runs in a domain of its own, configured by its ServiceReferences.ClientConfig.
            AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
            if (Path.GetFileName(setup.ConfigurationFile) != "ServiceReferences.ClientConfig")
            {
                setup.ConfigurationFile = Path.Combine(setup.ApplicationBase, "ServiceReferences.ClientConfig");
                AppDomain.CreateDomain(args[0], null, setup).ExecuteAssembly(Assembly.GetExecutingAssembly().Location, args);
                return;
            }
            Application application = Start(Assembly.Load(args[0]));
            FrameworkElement page = (FrameworkElement)application.RootVisual;
            page.RaiseLoaded();
            Deployment.Current.Dispatcher.DoEvents();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ' }, 3);
                if (words[0] == "add")
                {
                    ((TextBox)page.FindName("txtAddSessionKey")).Text = words[1];
                    ((TextBox)page.FindName("txtAddSessionValue")).Text = words[2];
                    Console.WriteLine(Click(page, "btnAddToSession", "lblAddToSessionStatus"));
                }
                else if (words[0] == "get")
                {
                    ((TextBox)page.FindName("txtGetSessionKey")).Text = words[1];
                    Console.WriteLine(Click(page, "btnGetFromSession", "lblGetFromSessionStatus"));
                    Console.WriteLine(((TextBox)page.FindName("txtGetSessionValue")).Text);
                }
            }
            application.RaiseExit();
        }

        // Creates the assembly's Application and raises its Startup.
        public static Application Start(Assembly assembly)
        {
            Application application = (Application)Activator.CreateInstance(assembly.GetTypes().Single(t => t.IsSubclassOf(typeof(Application))));
            application.RaiseStartup();
            return application;
        }

        // Clicks the named button and returns the named status text once the call that the click started
        // has completed: the page sets that text when the call starts and again when it completes. Mono's
        // client completes on its own thread, so this waits for it, at most the binding's one-minute timeout.
        public static string Click(FrameworkElement page, string button, string status)
        {
            TextBlock label = (TextBlock)page.FindName(status);
            int changes = label.Changes;
            if (((Button)page.FindName(button)).RaiseClick())
            {
                SpinWait.SpinUntil(() => Volatile.Read(ref label.Changes) >= changes + 2, TimeSpan.FromMinutes(1));
            }
            Deployment.Current.Dispatcher.DoEvents();
            return label.Text;
        }
    }
}
