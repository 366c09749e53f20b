/*
 * Gives WCF clients read and write access, by key, to the caller's ASP.NET session, so values are
 * shared with pages in that session.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Web;

namespace SilverlightASP.NetSessions.Web
{
	[ServiceContract(Namespace = "")]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceBehavior(IncludeExceptionDetailInFaults = true)]
	public class SessionService
	{
		public void DoWork()
		{
			return;
		}

        [OperationContract]
        public object GetSessionValueForKey(string sessionKey)
        {
            // The attribute only allows ASP.NET compatibility mode; when the host does not enable
            // it, HttpContext.Current is null here.
            return HttpContext.Current.Session[sessionKey];
        }

        [OperationContract]
        public void SetSessionValueForKey(string sessionKey, object sessionValue)
        {
            HttpContext.Current.Session[sessionKey] = sessionValue;
        }
	}
}
