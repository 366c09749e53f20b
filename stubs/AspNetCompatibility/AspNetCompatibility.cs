// Stand-in for the ASP.NET compatibility mode of WCF hosting in IIS, which Mono's hosting lacks:
// it gives .svc requests their ASP.NET Session and lets a service operation see the request's
// HttpContext.Current. Registered by the site's Web.config.
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Web;
using System.Web.SessionState;

namespace SilverlightASP.NetSessions.AspNetCompatibility
{
    // Session state is loaded only for handlers that require it, and Mono's .svc handler does not.
    public class SessionForServiceModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.PostMapRequestHandler += delegate
            {
                HttpContext context = application.Context;
                if (context.Handler != null && context.Request.Path.EndsWith(".svc", StringComparison.OrdinalIgnoreCase))
                {
                    context.Handler = new SessionHandler(context.Handler);
                }
            };
        }

        public void Dispose()
        {
        }

        private class SessionHandler : IHttpHandler, IRequiresSessionState
        {
            private readonly IHttpHandler inner;

            public SessionHandler(IHttpHandler inner)
            {
                this.inner = inner;
            }

            public bool IsReusable
            {
                get { return false; }
            }

            public void ProcessRequest(HttpContext context)
            {
                inner.ProcessRequest(context);
            }
        }
    }

    // Operations run on a dispatcher thread: this puts the request's HttpContext there for the call.
    public class HttpContextBehavior : IServiceBehavior, ICallContextInitializer
    {
        public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase host)
        {
            foreach (ChannelDispatcher channel in host.ChannelDispatchers)
            {
                foreach (EndpointDispatcher endpoint in channel.Endpoints)
                {
                    foreach (DispatchOperation operation in endpoint.DispatchRuntime.Operations)
                    {
                        operation.CallContextInitializers.Add(this);
                    }
                }
            }
        }

        public void AddBindingParameters(ServiceDescription description, ServiceHostBase host, Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters)
        {
        }

        public void Validate(ServiceDescription description, ServiceHostBase host)
        {
        }

        public object BeforeInvoke(InstanceContext instanceContext, IClientChannel channel, Message message)
        {
            HttpContext previous = HttpContext.Current;
            // Mono keeps the request's HttpContext as the Source of its request context's Context.
            object request = OperationContext.Current.RequestContext;
            object context = request.GetType().GetProperty("Context").GetValue(request, null);
            HttpContext.Current = (HttpContext)context.GetType().GetProperty("Source").GetValue(context, null);
            return previous;
        }

        public void AfterInvoke(object correlationState)
        {
            HttpContext.Current = (HttpContext)correlationState;
        }
    }

    public class HttpContextBehaviorElement : BehaviorExtensionElement
    {
        public override Type BehaviorType
        {
            get { return typeof(HttpContextBehavior); }
        }

        protected override object CreateBehavior()
        {
            return new HttpContextBehavior();
        }
    }
}
