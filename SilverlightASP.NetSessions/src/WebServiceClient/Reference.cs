namespace SilverlightASP.NetSessions.WebServiceClient {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="WebServiceClient.SessionService")]
    public interface SessionService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SessionService/GetSessionValueForKey", ReplyAction="urn:SessionService/GetSessionValueForKeyResponse")]
        System.IAsyncResult BeginGetSessionValueForKey(string sessionKey, System.AsyncCallback callback, object asyncState);
        
        object EndGetSessionValueForKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SessionService/SetSessionValueForKey", ReplyAction="urn:SessionService/SetSessionValueForKeyResponse")]
        System.IAsyncResult BeginSetSessionValueForKey(string sessionKey, object sessionValue, System.AsyncCallback callback, object asyncState);
        
        void EndSetSessionValueForKey(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetSessionValueForKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetSessionValueForKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SessionServiceClient : System.ServiceModel.ClientBase<SessionService>, SessionService {
        
        private System.ServiceModel.ClientBase<SessionService>.BeginOperationDelegate onBeginGetSessionValueForKeyDelegate;
        
        private System.ServiceModel.ClientBase<SessionService>.EndOperationDelegate onEndGetSessionValueForKeyDelegate;
        
        private System.Threading.SendOrPostCallback onGetSessionValueForKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<SessionService>.BeginOperationDelegate onBeginSetSessionValueForKeyDelegate;
        
        private System.ServiceModel.ClientBase<SessionService>.EndOperationDelegate onEndSetSessionValueForKeyDelegate;
        
        private System.Threading.SendOrPostCallback onSetSessionValueForKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<SessionService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<SessionService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<SessionService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<SessionService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public SessionServiceClient() {
        }
        
        public SessionServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SessionServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SessionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SessionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetSessionValueForKeyCompletedEventArgs> GetSessionValueForKeyCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetSessionValueForKeyCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SilverlightASP.NetSessions.WebServiceClient.SessionService.BeginGetSessionValueForKey(string sessionKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionValueForKey(sessionKey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        object SilverlightASP.NetSessions.WebServiceClient.SessionService.EndGetSessionValueForKey(System.IAsyncResult result) {
            return base.Channel.EndGetSessionValueForKey(result);
        }
        
        private System.IAsyncResult OnBeginGetSessionValueForKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionKey = ((string)(inValues[0]));
            return ((SilverlightASP.NetSessions.WebServiceClient.SessionService)(this)).BeginGetSessionValueForKey(sessionKey, callback, asyncState);
        }
        
        private object[] OnEndGetSessionValueForKey(System.IAsyncResult result) {
            object retVal = ((SilverlightASP.NetSessions.WebServiceClient.SessionService)(this)).EndGetSessionValueForKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSessionValueForKeyCompleted(object state) {
            if ((this.GetSessionValueForKeyCompleted != null)) {
                System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSessionValueForKeyCompleted(this, new GetSessionValueForKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSessionValueForKeyAsync(string sessionKey) {
            this.GetSessionValueForKeyAsync(sessionKey, null);
        }
        
        public void GetSessionValueForKeyAsync(string sessionKey, object userState) {
            if ((this.onBeginGetSessionValueForKeyDelegate == null)) {
                this.onBeginGetSessionValueForKeyDelegate = new System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.BeginOperationDelegate(this.OnBeginGetSessionValueForKey);
            }
            if ((this.onEndGetSessionValueForKeyDelegate == null)) {
                this.onEndGetSessionValueForKeyDelegate = new System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.EndOperationDelegate(this.OnEndGetSessionValueForKey);
            }
            if ((this.onGetSessionValueForKeyCompletedDelegate == null)) {
                this.onGetSessionValueForKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSessionValueForKeyCompleted);
            }
            base.InvokeAsync(this.onBeginGetSessionValueForKeyDelegate, new object[] {
                        sessionKey}, this.onEndGetSessionValueForKeyDelegate, this.onGetSessionValueForKeyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SilverlightASP.NetSessions.WebServiceClient.SessionService.BeginSetSessionValueForKey(string sessionKey, object sessionValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetSessionValueForKey(sessionKey, sessionValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void SilverlightASP.NetSessions.WebServiceClient.SessionService.EndSetSessionValueForKey(System.IAsyncResult result) {
            base.Channel.EndSetSessionValueForKey(result);
        }
        
        private System.IAsyncResult OnBeginSetSessionValueForKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionKey = ((string)(inValues[0]));
            object sessionValue = ((object)(inValues[1]));
            return ((SilverlightASP.NetSessions.WebServiceClient.SessionService)(this)).BeginSetSessionValueForKey(sessionKey, sessionValue, callback, asyncState);
        }
        
        private object[] OnEndSetSessionValueForKey(System.IAsyncResult result) {
            ((SilverlightASP.NetSessions.WebServiceClient.SessionService)(this)).EndSetSessionValueForKey(result);
            return null;
        }
        
        private void OnSetSessionValueForKeyCompleted(object state) {
            if ((this.SetSessionValueForKeyCompleted != null)) {
                System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetSessionValueForKeyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetSessionValueForKeyAsync(string sessionKey, object sessionValue) {
            this.SetSessionValueForKeyAsync(sessionKey, sessionValue, null);
        }
        
        public void SetSessionValueForKeyAsync(string sessionKey, object sessionValue, object userState) {
            if ((this.onBeginSetSessionValueForKeyDelegate == null)) {
                this.onBeginSetSessionValueForKeyDelegate = new System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.BeginOperationDelegate(this.OnBeginSetSessionValueForKey);
            }
            if ((this.onEndSetSessionValueForKeyDelegate == null)) {
                this.onEndSetSessionValueForKeyDelegate = new System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.EndOperationDelegate(this.OnEndSetSessionValueForKey);
            }
            if ((this.onSetSessionValueForKeyCompletedDelegate == null)) {
                this.onSetSessionValueForKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetSessionValueForKeyCompleted);
            }
            base.InvokeAsync(this.onBeginSetSessionValueForKeyDelegate, new object[] {
                        sessionKey,
                        sessionValue}, this.onEndSetSessionValueForKeyDelegate, this.onSetSessionValueForKeyCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override SilverlightASP.NetSessions.WebServiceClient.SessionService CreateChannel() {
            return new SessionServiceClientChannel(this);
        }
        
        private class SessionServiceClientChannel : System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>.ChannelBase<SilverlightASP.NetSessions.WebServiceClient.SessionService>, SilverlightASP.NetSessions.WebServiceClient.SessionService {
            public SessionServiceClientChannel(System.ServiceModel.ClientBase<SilverlightASP.NetSessions.WebServiceClient.SessionService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetSessionValueForKey(string sessionKey, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sessionKey;
                System.IAsyncResult _result = base.BeginInvoke("GetSessionValueForKey", _args, callback, asyncState);
                return _result;
            }
            
            public object EndGetSessionValueForKey(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = ((object)(base.EndInvoke("GetSessionValueForKey", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetSessionValueForKey(string sessionKey, object sessionValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = sessionKey;
                _args[1] = sessionValue;
                System.IAsyncResult _result = base.BeginInvoke("SetSessionValueForKey", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetSessionValueForKey(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetSessionValueForKey", _args, result);
            }
        }
    }
}
