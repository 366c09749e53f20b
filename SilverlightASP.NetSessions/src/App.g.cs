// What Silverlight's build generates from App.xaml.
namespace SilverlightASP.NetSessions
{
    public partial class App : System.Windows.Application
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/SilverlightASP.NetSessions;component/App.xaml", System.UriKind.Relative));
        }
    }
}
