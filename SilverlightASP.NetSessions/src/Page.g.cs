// What Silverlight's build generates from Page.xaml.
namespace SilverlightASP.NetSessions
{
    public partial class Page : System.Windows.Controls.UserControl
    {
        internal System.Windows.Controls.Grid LayoutRoot;

        internal System.Windows.Controls.TextBox txtAddSessionKey;

        internal System.Windows.Controls.TextBox txtAddSessionValue;

        internal System.Windows.Controls.Button btnAddToSession;

        internal System.Windows.Controls.TextBlock lblAddToSessionStatus;

        internal System.Windows.Controls.TextBox txtGetSessionKey;

        internal System.Windows.Controls.TextBox txtGetSessionValue;

        internal System.Windows.Controls.Button btnGetFromSession;

        internal System.Windows.Controls.TextBlock lblGetFromSessionStatus;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/SilverlightASP.NetSessions;component/Page.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.txtAddSessionKey = ((System.Windows.Controls.TextBox)(this.FindName("txtAddSessionKey")));
            this.txtAddSessionValue = ((System.Windows.Controls.TextBox)(this.FindName("txtAddSessionValue")));
            this.btnAddToSession = ((System.Windows.Controls.Button)(this.FindName("btnAddToSession")));
            this.lblAddToSessionStatus = ((System.Windows.Controls.TextBlock)(this.FindName("lblAddToSessionStatus")));
            this.txtGetSessionKey = ((System.Windows.Controls.TextBox)(this.FindName("txtGetSessionKey")));
            this.txtGetSessionValue = ((System.Windows.Controls.TextBox)(this.FindName("txtGetSessionValue")));
            this.btnGetFromSession = ((System.Windows.Controls.Button)(this.FindName("btnGetFromSession")));
            this.lblGetFromSessionStatus = ((System.Windows.Controls.TextBlock)(this.FindName("lblGetFromSessionStatus")));
        }
    }
}
