namespace SilverlightASP.NetSessions.Web
{
    public partial class ASPNetPage
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Table Table1;

        protected global::System.Web.UI.WebControls.Label Label7;

        protected global::System.Web.UI.WebControls.Label Label8;

        protected global::System.Web.UI.WebControls.TextBox txtAddSessionKey;

        protected global::System.Web.UI.WebControls.TextBox txtAddSessionValue;

        protected global::System.Web.UI.WebControls.Button btnAddToSession;

        protected global::System.Web.UI.WebControls.Label lblAddToSessionStatus;

        protected global::System.Web.UI.WebControls.Label Label9;

        protected global::System.Web.UI.WebControls.Label Label10;

        protected global::System.Web.UI.WebControls.Label Label11;

        protected global::System.Web.UI.WebControls.TableRow TableRow1;

        protected global::System.Web.UI.WebControls.TextBox txtGetFromSessionKey;

        protected global::System.Web.UI.WebControls.TextBox txtGetFromSessionValue;

        protected global::System.Web.UI.WebControls.Button btnGetFromSession;

        protected global::System.Web.UI.WebControls.Label lblGetFromSessionStatus;
    }
}
