/*
 * Lets a user store a text value in the ASP.NET session under a typed key and read it back on a
 * later postback. Each handler reports its outcome in its own status label.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace SilverlightASP.NetSessions.Web
{
    public partial class ASPNetPage : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void btnAddToSession_Click(object sender, EventArgs e)
        {
            // Assigning to a key that already exists replaces its value.
            Session[this.txtAddSessionKey.Text] = this.txtAddSessionValue.Text;
            lblAddToSessionStatus.Text = "Successfully added.";
        }

        protected void btnGetFromSession_Click(object sender, EventArgs e)
        {
            // A missing key reads as null, so this check tells absent keys from stored ones.
            if(null != Session[this.txtGetFromSessionKey.Text])
            {
                // The as cast yields null for a stored value that is not a string.
                this.txtGetFromSessionValue.Text = Session[this.txtGetFromSessionKey.Text] as String;
                lblGetFromSessionStatus.Text = "Done.";
            }
            else
            {
                lblGetFromSessionStatus.Text = "Session Key does not exist.";
            }
            
        }


    }
}
