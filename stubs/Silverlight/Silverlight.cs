// Stand-in for the Silverlight runtime: only the types and members that the client's code, its
// generated code and its XAML use. There is no rendering; Host.cs plays the browser plug-in.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml.Linq;

namespace System.Windows
{
    public class Application
    {
        private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public UIElement RootVisual { get; set; }

        public event EventHandler<StartupEventArgs> Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        internal void RaiseStartup()
        {
            Raise(() => Startup?.Invoke(this, new StartupEventArgs()));
        }

        internal void RaiseExit()
        {
            Raise(() => Exit?.Invoke(this, EventArgs.Empty));
        }

        // Runs the application's code as the plug-in does: what escapes it goes to UnhandledException,
        // and what that leaves unhandled ends the application. False when the code did not run to its end.
        internal static bool Raise(Action handler)
        {
            try
            {
                handler();
                return true;
            }
            catch (Exception exception)
            {
                ApplicationUnhandledExceptionEventArgs args = new ApplicationUnhandledExceptionEventArgs(exception);
                Application current = Current;
                current?.UnhandledException?.Invoke(current, args);
                if (!args.Handled)
                {
                    throw;
                }
                return false;
            }
        }

        // Loads "/Assembly;component/File.xaml", embedded in that assembly, into the component: creates
        // its elements, registers their x:Name and wires the events that it names to the component's methods.
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(new[] { ";component/" }, StringSplitOptions.None);
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().First(a => a.GetName().Name == parts[0]);
            XElement root;
            using (Stream stream = assembly.GetManifestResourceStream(parts[1]))
            {
                root = XElement.Load(stream);
            }
            Dictionary<string, object> names = new Dictionary<string, object>();
            Load(component, root, component, names);
            FrameworkElement element = component as FrameworkElement;
            if (element != null)
            {
                element.Names = names;
            }
        }

        private static void Load(object target, XElement element, object component, Dictionary<string, object> names)
        {
            foreach (XAttribute attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name != X + "Class"))
            {
                string name = attribute.Name.LocalName;
                EventInfo handler = target.GetType().GetEvent(name);
                if (attribute.Name == X + "Name")
                {
                    names.Add(attribute.Value, target);
                }
                else if (handler != null)
                {
                    handler.AddEventHandler(target, Delegate.CreateDelegate(handler.EventHandlerType, component, attribute.Value));
                }
                else
                {
                    PropertyInfo property = target.GetType().GetProperty(name);
                    Type type = property.PropertyType;
                    // Values pass through Convert.ChangeType or Enum.Parse, so markup extensions
                    // such as {Binding} or {StaticResource} stay plain text here, unlike
                    // Silverlight, which evaluates them; an attribute naming no property throws
                    // NullReferenceException.
                    property.SetValue(target, type.IsEnum ? Enum.Parse(type, attribute.Value) : Convert.ChangeType(attribute.Value, type));
                }
            }
            // A property element such as Application.Resources holds nothing that the stand-in uses.
            foreach (XElement child in element.Elements().Where(e => !e.Name.LocalName.Contains(".")))
            {
                Assembly runtime = typeof(Application).Assembly;
                string name = child.Name.LocalName;
                // Only types in this assembly's System.Windows.Controls and System.Windows
                // namespaces can be created, unlike Silverlight, which also creates types from
                // mapped XAML namespaces.
                UIElement created = (UIElement)Activator.CreateInstance(runtime.GetType("System.Windows.Controls." + name) ?? runtime.GetType("System.Windows." + name));
                Load(created, child, component, names);
                if (target is Panel)
                {
                    ((Panel)target).Children.Add(created);
                }
                else
                {
                    ((UserControl)target).Content = created;
                }
            }
        }
    }

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception exception)
        {
            ExceptionObject = exception;
        }

        public Exception ExceptionObject { get; private set; }

        public bool Handled { get; set; }
    }

    public class Deployment
    {
        public static Deployment Current { get; } = new Deployment();

        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class UIElement
    {
    }

    public class FrameworkElement : UIElement
    {
        internal Dictionary<string, object> Names { get; set; }

        public double Width { get; set; }

        public event RoutedEventHandler Loaded;

        public object FindName(string name)
        {
            object element = null;
            Names?.TryGetValue(name, out element);
            return element;
        }

        internal void RaiseLoaded()
        {
            Application.Raise(() => Loaded?.Invoke(this, new RoutedEventArgs()));
        }
    }
}

namespace System.Windows.Threading
{
    // The UI thread's queue, which the host drains on its own thread.
    public class Dispatcher
    {
        private readonly ConcurrentQueue<Action> queue = new ConcurrentQueue<Action>();

        public void BeginInvoke(Action action)
        {
            queue.Enqueue(action);
        }

        internal void DoEvents()
        {
            Action action;
            while (queue.TryDequeue(out action))
            {
                Application.Raise(action);
            }
        }
    }
}

namespace System.Windows.Controls
{
    public enum Orientation
    {
        Vertical,
        Horizontal
    }

    public class Panel : FrameworkElement
    {
        public List<UIElement> Children { get; } = new List<UIElement>();

        /// <summary>
        /// Holds the attribute's text, unlike Silverlight's Panel.Background, which is a Brush.
        /// </summary>
        public object Background { get; set; }
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
        public Orientation Orientation { get; set; }
    }

    public class TextBox : FrameworkElement
    {
        public string Text { get; set; } = String.Empty;
    }

    public class TextBlock : FrameworkElement
    {
        private string text = String.Empty;

        // How often Text was set: the host's sign that the page has shown something.
        internal int Changes;

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                Interlocked.Increment(ref Changes);
            }
        }
    }

    public class Button : FrameworkElement
    {
        public object Content { get; set; }

        public event RoutedEventHandler Click;

        internal bool RaiseClick()
        {
            return Application.Raise(() => Click?.Invoke(this, new RoutedEventArgs()));
        }
    }

    public class UserControl : FrameworkElement
    {
        public UIElement Content { get; set; }
    }
}

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlWindow
    {
        // There is no browser to run the script: it is shown where a user sees it.
        public object Eval(string code)
        {
            // Writes the script to standard error and returns null, unlike the browser, which runs
            // the script and returns its result.
            Console.Error.WriteLine(code);
            return null;
        }
    }
}

// App.xaml.cs imports these namespaces; nothing in them is used.
namespace System.Windows.Ink
{
    internal class Unused
    {
    }
}

namespace System.Windows.Media.Animation
{
    internal class Unused
    {
    }
}
