namespace i68.SR_Event {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetEventSoapClient : System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>, i68.SR_Event.GetEventSoap {
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginGetAllSimpleEventDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndGetAllSimpleEventDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllSimpleEventCompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginGetAllDescEventDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndGetAllDescEventDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDescEventCompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginGetDescEventDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndGetDescEventDelegate;
        
        private System.Threading.SendOrPostCallback onGetDescEventCompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginGetRoadEventByFTVDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndGetRoadEventByFTVDelegate;
        
        private System.Threading.SendOrPostCallback onGetRoadEventByFTVCompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginGetSpeciallyFreewayDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndGetSpeciallyFreewayDelegate;
        
        private System.Threading.SendOrPostCallback onGetSpeciallyFreewayCompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginGetCCTVListFreewayEventDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndGetCCTVListFreewayEventDelegate;
        
        private System.Threading.SendOrPostCallback onGetCCTVListFreewayEventCompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginGetFreewayEventXMLByMobileDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndGetFreewayEventXMLByMobileDelegate;
        
        private System.Threading.SendOrPostCallback onGetFreewayEventXMLByMobileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginGetFreewayEventStringByMobileDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndGetFreewayEventStringByMobileDelegate;
        
        private System.Threading.SendOrPostCallback onGetFreewayEventStringByMobileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginGetSimplifyFreewayEventXMLByMobileDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndGetSimplifyFreewayEventXMLByMobileDelegate;
        
        private System.Threading.SendOrPostCallback onGetSimplifyFreewayEventXMLByMobileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginGetSimplifyFreewayEventStringByMobileDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndGetSimplifyFreewayEventStringByMobileDelegate;
        
        private System.Threading.SendOrPostCallback onGetSimplifyFreewayEventStringByMobileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginGetRDSRoadEventDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndGetRDSRoadEventDelegate;
        
        private System.Threading.SendOrPostCallback onGetRDSRoadEventCompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginGetFreewayEventByI68Delegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndGetFreewayEventByI68Delegate;
        
        private System.Threading.SendOrPostCallback onGetFreewayEventByI68CompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginGetFreewayEventByI68XMLDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndGetFreewayEventByI68XMLDelegate;
        
        private System.Threading.SendOrPostCallback onGetFreewayEventByI68XMLCompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginGetImportantEventDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndGetImportantEventDelegate;
        
        private System.Threading.SendOrPostCallback onGetImportantEventCompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginGetFreewayEventNearCarDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndGetFreewayEventNearCarDelegate;
        
        private System.Threading.SendOrPostCallback onGetFreewayEventNearCarCompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginGetFreewayEventNearCar2Delegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndGetFreewayEventNearCar2Delegate;
        
        private System.Threading.SendOrPostCallback onGetFreewayEventNearCar2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public GetEventSoapClient() {
        }
        
        public GetEventSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GetEventSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GetEventSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GetEventSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
        if ((httpCookieContainerManager != null)) {
            httpCookieContainerManager.CookieContainer = value;
        }
        else {
            throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                        "HttpCookieContainerBindingElement.");
        }
            }
        }
        
        public event System.EventHandler<GetAllSimpleEventCompletedEventArgs> GetAllSimpleEventCompleted;
        
        public event System.EventHandler<GetAllDescEventCompletedEventArgs> GetAllDescEventCompleted;
        
        public event System.EventHandler<GetDescEventCompletedEventArgs> GetDescEventCompleted;
        
        public event System.EventHandler<GetRoadEventByFTVCompletedEventArgs> GetRoadEventByFTVCompleted;
        
        public event System.EventHandler<GetSpeciallyFreewayCompletedEventArgs> GetSpeciallyFreewayCompleted;
        
        public event System.EventHandler<GetCCTVListFreewayEventCompletedEventArgs> GetCCTVListFreewayEventCompleted;
        
        public event System.EventHandler<GetFreewayEventXMLByMobileCompletedEventArgs> GetFreewayEventXMLByMobileCompleted;
        
        public event System.EventHandler<GetFreewayEventStringByMobileCompletedEventArgs> GetFreewayEventStringByMobileCompleted;
        
        public event System.EventHandler<GetSimplifyFreewayEventXMLByMobileCompletedEventArgs> GetSimplifyFreewayEventXMLByMobileCompleted;
        
        public event System.EventHandler<GetSimplifyFreewayEventStringByMobileCompletedEventArgs> GetSimplifyFreewayEventStringByMobileCompleted;
        
        public event System.EventHandler<GetRDSRoadEventCompletedEventArgs> GetRDSRoadEventCompleted;
        
        public event System.EventHandler<GetFreewayEventByI68CompletedEventArgs> GetFreewayEventByI68Completed;
        
        public event System.EventHandler<GetFreewayEventByI68XMLCompletedEventArgs> GetFreewayEventByI68XMLCompleted;
        
        public event System.EventHandler<GetImportantEventCompletedEventArgs> GetImportantEventCompleted;
        
        public event System.EventHandler<GetFreewayEventNearCarCompletedEventArgs> GetFreewayEventNearCarCompleted;
        
        public event System.EventHandler<GetFreewayEventNearCar2CompletedEventArgs> GetFreewayEventNearCar2Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult i68.SR_Event.GetEventSoap.BeginGetAllSimpleEvent(string ID, string PW, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllSimpleEvent(ID, PW, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string i68.SR_Event.GetEventSoap.EndGetAllSimpleEvent(System.IAsyncResult result) {
            return base.Channel.EndGetAllSimpleEvent(result);
        }
        
        private System.IAsyncResult OnBeginGetAllSimpleEvent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ID = ((string)(inValues[0]));
            string PW = ((string)(inValues[1]));
            return ((i68.SR_Event.GetEventSoap)(this)).BeginGetAllSimpleEvent(ID, PW, callback, asyncState);
        }
        
        private object[] OnEndGetAllSimpleEvent(System.IAsyncResult result) {
            string retVal = ((i68.SR_Event.GetEventSoap)(this)).EndGetAllSimpleEvent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllSimpleEventCompleted(object state) {
            if ((this.GetAllSimpleEventCompleted != null)) {
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllSimpleEventCompleted(this, new GetAllSimpleEventCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllSimpleEventAsync(string ID, string PW) {
            this.GetAllSimpleEventAsync(ID, PW, null);
        }
        
        public void GetAllSimpleEventAsync(string ID, string PW, object userState) {
            if ((this.onBeginGetAllSimpleEventDelegate == null)) {
                this.onBeginGetAllSimpleEventDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginGetAllSimpleEvent);
            }
            if ((this.onEndGetAllSimpleEventDelegate == null)) {
                this.onEndGetAllSimpleEventDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndGetAllSimpleEvent);
            }
            if ((this.onGetAllSimpleEventCompletedDelegate == null)) {
                this.onGetAllSimpleEventCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllSimpleEventCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllSimpleEventDelegate, new object[] {
                        ID,
                        PW}, this.onEndGetAllSimpleEventDelegate, this.onGetAllSimpleEventCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult i68.SR_Event.GetEventSoap.BeginGetAllDescEvent(string ID, string PW, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDescEvent(ID, PW, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string i68.SR_Event.GetEventSoap.EndGetAllDescEvent(System.IAsyncResult result) {
            return base.Channel.EndGetAllDescEvent(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDescEvent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ID = ((string)(inValues[0]));
            string PW = ((string)(inValues[1]));
            return ((i68.SR_Event.GetEventSoap)(this)).BeginGetAllDescEvent(ID, PW, callback, asyncState);
        }
        
        private object[] OnEndGetAllDescEvent(System.IAsyncResult result) {
            string retVal = ((i68.SR_Event.GetEventSoap)(this)).EndGetAllDescEvent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDescEventCompleted(object state) {
            if ((this.GetAllDescEventCompleted != null)) {
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDescEventCompleted(this, new GetAllDescEventCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDescEventAsync(string ID, string PW) {
            this.GetAllDescEventAsync(ID, PW, null);
        }
        
        public void GetAllDescEventAsync(string ID, string PW, object userState) {
            if ((this.onBeginGetAllDescEventDelegate == null)) {
                this.onBeginGetAllDescEventDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginGetAllDescEvent);
            }
            if ((this.onEndGetAllDescEventDelegate == null)) {
                this.onEndGetAllDescEventDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndGetAllDescEvent);
            }
            if ((this.onGetAllDescEventCompletedDelegate == null)) {
                this.onGetAllDescEventCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDescEventCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDescEventDelegate, new object[] {
                        ID,
                        PW}, this.onEndGetAllDescEventDelegate, this.onGetAllDescEventCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult i68.SR_Event.GetEventSoap.BeginGetDescEvent(string ID, string PW, string S_ID, string Station, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescEvent(ID, PW, S_ID, Station, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string i68.SR_Event.GetEventSoap.EndGetDescEvent(System.IAsyncResult result) {
            return base.Channel.EndGetDescEvent(result);
        }
        
        private System.IAsyncResult OnBeginGetDescEvent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ID = ((string)(inValues[0]));
            string PW = ((string)(inValues[1]));
            string S_ID = ((string)(inValues[2]));
            string Station = ((string)(inValues[3]));
            return ((i68.SR_Event.GetEventSoap)(this)).BeginGetDescEvent(ID, PW, S_ID, Station, callback, asyncState);
        }
        
        private object[] OnEndGetDescEvent(System.IAsyncResult result) {
            string retVal = ((i68.SR_Event.GetEventSoap)(this)).EndGetDescEvent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDescEventCompleted(object state) {
            if ((this.GetDescEventCompleted != null)) {
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDescEventCompleted(this, new GetDescEventCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDescEventAsync(string ID, string PW, string S_ID, string Station) {
            this.GetDescEventAsync(ID, PW, S_ID, Station, null);
        }
        
        public void GetDescEventAsync(string ID, string PW, string S_ID, string Station, object userState) {
            if ((this.onBeginGetDescEventDelegate == null)) {
                this.onBeginGetDescEventDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginGetDescEvent);
            }
            if ((this.onEndGetDescEventDelegate == null)) {
                this.onEndGetDescEventDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndGetDescEvent);
            }
            if ((this.onGetDescEventCompletedDelegate == null)) {
                this.onGetDescEventCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDescEventCompleted);
            }
            base.InvokeAsync(this.onBeginGetDescEventDelegate, new object[] {
                        ID,
                        PW,
                        S_ID,
                        Station}, this.onEndGetDescEventDelegate, this.onGetDescEventCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult i68.SR_Event.GetEventSoap.BeginGetRoadEventByFTV(string ID, string PW, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRoadEventByFTV(ID, PW, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string i68.SR_Event.GetEventSoap.EndGetRoadEventByFTV(System.IAsyncResult result) {
            return base.Channel.EndGetRoadEventByFTV(result);
        }
        
        private System.IAsyncResult OnBeginGetRoadEventByFTV(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ID = ((string)(inValues[0]));
            string PW = ((string)(inValues[1]));
            return ((i68.SR_Event.GetEventSoap)(this)).BeginGetRoadEventByFTV(ID, PW, callback, asyncState);
        }
        
        private object[] OnEndGetRoadEventByFTV(System.IAsyncResult result) {
            string retVal = ((i68.SR_Event.GetEventSoap)(this)).EndGetRoadEventByFTV(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRoadEventByFTVCompleted(object state) {
            if ((this.GetRoadEventByFTVCompleted != null)) {
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRoadEventByFTVCompleted(this, new GetRoadEventByFTVCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRoadEventByFTVAsync(string ID, string PW) {
            this.GetRoadEventByFTVAsync(ID, PW, null);
        }
        
        public void GetRoadEventByFTVAsync(string ID, string PW, object userState) {
            if ((this.onBeginGetRoadEventByFTVDelegate == null)) {
                this.onBeginGetRoadEventByFTVDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginGetRoadEventByFTV);
            }
            if ((this.onEndGetRoadEventByFTVDelegate == null)) {
                this.onEndGetRoadEventByFTVDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndGetRoadEventByFTV);
            }
            if ((this.onGetRoadEventByFTVCompletedDelegate == null)) {
                this.onGetRoadEventByFTVCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRoadEventByFTVCompleted);
            }
            base.InvokeAsync(this.onBeginGetRoadEventByFTVDelegate, new object[] {
                        ID,
                        PW}, this.onEndGetRoadEventByFTVDelegate, this.onGetRoadEventByFTVCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult i68.SR_Event.GetEventSoap.BeginGetSpeciallyFreeway(string ID, string PW, string FreewayID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSpeciallyFreeway(ID, PW, FreewayID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string i68.SR_Event.GetEventSoap.EndGetSpeciallyFreeway(System.IAsyncResult result) {
            return base.Channel.EndGetSpeciallyFreeway(result);
        }
        
        private System.IAsyncResult OnBeginGetSpeciallyFreeway(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ID = ((string)(inValues[0]));
            string PW = ((string)(inValues[1]));
            string FreewayID = ((string)(inValues[2]));
            return ((i68.SR_Event.GetEventSoap)(this)).BeginGetSpeciallyFreeway(ID, PW, FreewayID, callback, asyncState);
        }
        
        private object[] OnEndGetSpeciallyFreeway(System.IAsyncResult result) {
            string retVal = ((i68.SR_Event.GetEventSoap)(this)).EndGetSpeciallyFreeway(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSpeciallyFreewayCompleted(object state) {
            if ((this.GetSpeciallyFreewayCompleted != null)) {
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSpeciallyFreewayCompleted(this, new GetSpeciallyFreewayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSpeciallyFreewayAsync(string ID, string PW, string FreewayID) {
            this.GetSpeciallyFreewayAsync(ID, PW, FreewayID, null);
        }
        
        public void GetSpeciallyFreewayAsync(string ID, string PW, string FreewayID, object userState) {
            if ((this.onBeginGetSpeciallyFreewayDelegate == null)) {
                this.onBeginGetSpeciallyFreewayDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginGetSpeciallyFreeway);
            }
            if ((this.onEndGetSpeciallyFreewayDelegate == null)) {
                this.onEndGetSpeciallyFreewayDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndGetSpeciallyFreeway);
            }
            if ((this.onGetSpeciallyFreewayCompletedDelegate == null)) {
                this.onGetSpeciallyFreewayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSpeciallyFreewayCompleted);
            }
            base.InvokeAsync(this.onBeginGetSpeciallyFreewayDelegate, new object[] {
                        ID,
                        PW,
                        FreewayID}, this.onEndGetSpeciallyFreewayDelegate, this.onGetSpeciallyFreewayCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult i68.SR_Event.GetEventSoap.BeginGetCCTVListFreewayEvent(string ID, string PW, string Freeway, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCCTVListFreewayEvent(ID, PW, Freeway, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string i68.SR_Event.GetEventSoap.EndGetCCTVListFreewayEvent(System.IAsyncResult result) {
            return base.Channel.EndGetCCTVListFreewayEvent(result);
        }
        
        private System.IAsyncResult OnBeginGetCCTVListFreewayEvent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ID = ((string)(inValues[0]));
            string PW = ((string)(inValues[1]));
            string Freeway = ((string)(inValues[2]));
            return ((i68.SR_Event.GetEventSoap)(this)).BeginGetCCTVListFreewayEvent(ID, PW, Freeway, callback, asyncState);
        }
        
        private object[] OnEndGetCCTVListFreewayEvent(System.IAsyncResult result) {
            string retVal = ((i68.SR_Event.GetEventSoap)(this)).EndGetCCTVListFreewayEvent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCCTVListFreewayEventCompleted(object state) {
            if ((this.GetCCTVListFreewayEventCompleted != null)) {
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCCTVListFreewayEventCompleted(this, new GetCCTVListFreewayEventCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCCTVListFreewayEventAsync(string ID, string PW, string Freeway) {
            this.GetCCTVListFreewayEventAsync(ID, PW, Freeway, null);
        }
        
        public void GetCCTVListFreewayEventAsync(string ID, string PW, string Freeway, object userState) {
            if ((this.onBeginGetCCTVListFreewayEventDelegate == null)) {
                this.onBeginGetCCTVListFreewayEventDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginGetCCTVListFreewayEvent);
            }
            if ((this.onEndGetCCTVListFreewayEventDelegate == null)) {
                this.onEndGetCCTVListFreewayEventDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndGetCCTVListFreewayEvent);
            }
            if ((this.onGetCCTVListFreewayEventCompletedDelegate == null)) {
                this.onGetCCTVListFreewayEventCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCCTVListFreewayEventCompleted);
            }
            base.InvokeAsync(this.onBeginGetCCTVListFreewayEventDelegate, new object[] {
                        ID,
                        PW,
                        Freeway}, this.onEndGetCCTVListFreewayEventDelegate, this.onGetCCTVListFreewayEventCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult i68.SR_Event.GetEventSoap.BeginGetFreewayEventXMLByMobile(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFreewayEventXMLByMobile(ID, PW, FreewayID, level, StartLocation, EndLocation, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string i68.SR_Event.GetEventSoap.EndGetFreewayEventXMLByMobile(System.IAsyncResult result) {
            return base.Channel.EndGetFreewayEventXMLByMobile(result);
        }
        
        private System.IAsyncResult OnBeginGetFreewayEventXMLByMobile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ID = ((string)(inValues[0]));
            string PW = ((string)(inValues[1]));
            string FreewayID = ((string)(inValues[2]));
            string level = ((string)(inValues[3]));
            string StartLocation = ((string)(inValues[4]));
            string EndLocation = ((string)(inValues[5]));
            return ((i68.SR_Event.GetEventSoap)(this)).BeginGetFreewayEventXMLByMobile(ID, PW, FreewayID, level, StartLocation, EndLocation, callback, asyncState);
        }
        
        private object[] OnEndGetFreewayEventXMLByMobile(System.IAsyncResult result) {
            string retVal = ((i68.SR_Event.GetEventSoap)(this)).EndGetFreewayEventXMLByMobile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFreewayEventXMLByMobileCompleted(object state) {
            if ((this.GetFreewayEventXMLByMobileCompleted != null)) {
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFreewayEventXMLByMobileCompleted(this, new GetFreewayEventXMLByMobileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFreewayEventXMLByMobileAsync(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation) {
            this.GetFreewayEventXMLByMobileAsync(ID, PW, FreewayID, level, StartLocation, EndLocation, null);
        }
        
        public void GetFreewayEventXMLByMobileAsync(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation, object userState) {
            if ((this.onBeginGetFreewayEventXMLByMobileDelegate == null)) {
                this.onBeginGetFreewayEventXMLByMobileDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginGetFreewayEventXMLByMobile);
            }
            if ((this.onEndGetFreewayEventXMLByMobileDelegate == null)) {
                this.onEndGetFreewayEventXMLByMobileDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndGetFreewayEventXMLByMobile);
            }
            if ((this.onGetFreewayEventXMLByMobileCompletedDelegate == null)) {
                this.onGetFreewayEventXMLByMobileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreewayEventXMLByMobileCompleted);
            }
            base.InvokeAsync(this.onBeginGetFreewayEventXMLByMobileDelegate, new object[] {
                        ID,
                        PW,
                        FreewayID,
                        level,
                        StartLocation,
                        EndLocation}, this.onEndGetFreewayEventXMLByMobileDelegate, this.onGetFreewayEventXMLByMobileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult i68.SR_Event.GetEventSoap.BeginGetFreewayEventStringByMobile(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFreewayEventStringByMobile(ID, PW, FreewayID, level, StartLocation, EndLocation, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string i68.SR_Event.GetEventSoap.EndGetFreewayEventStringByMobile(System.IAsyncResult result) {
            return base.Channel.EndGetFreewayEventStringByMobile(result);
        }
        
        private System.IAsyncResult OnBeginGetFreewayEventStringByMobile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ID = ((string)(inValues[0]));
            string PW = ((string)(inValues[1]));
            string FreewayID = ((string)(inValues[2]));
            string level = ((string)(inValues[3]));
            string StartLocation = ((string)(inValues[4]));
            string EndLocation = ((string)(inValues[5]));
            return ((i68.SR_Event.GetEventSoap)(this)).BeginGetFreewayEventStringByMobile(ID, PW, FreewayID, level, StartLocation, EndLocation, callback, asyncState);
        }
        
        private object[] OnEndGetFreewayEventStringByMobile(System.IAsyncResult result) {
            string retVal = ((i68.SR_Event.GetEventSoap)(this)).EndGetFreewayEventStringByMobile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFreewayEventStringByMobileCompleted(object state) {
            if ((this.GetFreewayEventStringByMobileCompleted != null)) {
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFreewayEventStringByMobileCompleted(this, new GetFreewayEventStringByMobileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFreewayEventStringByMobileAsync(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation) {
            this.GetFreewayEventStringByMobileAsync(ID, PW, FreewayID, level, StartLocation, EndLocation, null);
        }
        
        public void GetFreewayEventStringByMobileAsync(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation, object userState) {
            if ((this.onBeginGetFreewayEventStringByMobileDelegate == null)) {
                this.onBeginGetFreewayEventStringByMobileDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginGetFreewayEventStringByMobile);
            }
            if ((this.onEndGetFreewayEventStringByMobileDelegate == null)) {
                this.onEndGetFreewayEventStringByMobileDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndGetFreewayEventStringByMobile);
            }
            if ((this.onGetFreewayEventStringByMobileCompletedDelegate == null)) {
                this.onGetFreewayEventStringByMobileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreewayEventStringByMobileCompleted);
            }
            base.InvokeAsync(this.onBeginGetFreewayEventStringByMobileDelegate, new object[] {
                        ID,
                        PW,
                        FreewayID,
                        level,
                        StartLocation,
                        EndLocation}, this.onEndGetFreewayEventStringByMobileDelegate, this.onGetFreewayEventStringByMobileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult i68.SR_Event.GetEventSoap.BeginGetSimplifyFreewayEventXMLByMobile(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSimplifyFreewayEventXMLByMobile(ID, PW, FreewayID, level, StartLocation, EndLocation, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string i68.SR_Event.GetEventSoap.EndGetSimplifyFreewayEventXMLByMobile(System.IAsyncResult result) {
            return base.Channel.EndGetSimplifyFreewayEventXMLByMobile(result);
        }
        
        private System.IAsyncResult OnBeginGetSimplifyFreewayEventXMLByMobile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ID = ((string)(inValues[0]));
            string PW = ((string)(inValues[1]));
            string FreewayID = ((string)(inValues[2]));
            string level = ((string)(inValues[3]));
            string StartLocation = ((string)(inValues[4]));
            string EndLocation = ((string)(inValues[5]));
            return ((i68.SR_Event.GetEventSoap)(this)).BeginGetSimplifyFreewayEventXMLByMobile(ID, PW, FreewayID, level, StartLocation, EndLocation, callback, asyncState);
        }
        
        private object[] OnEndGetSimplifyFreewayEventXMLByMobile(System.IAsyncResult result) {
            string retVal = ((i68.SR_Event.GetEventSoap)(this)).EndGetSimplifyFreewayEventXMLByMobile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSimplifyFreewayEventXMLByMobileCompleted(object state) {
            if ((this.GetSimplifyFreewayEventXMLByMobileCompleted != null)) {
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSimplifyFreewayEventXMLByMobileCompleted(this, new GetSimplifyFreewayEventXMLByMobileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSimplifyFreewayEventXMLByMobileAsync(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation) {
            this.GetSimplifyFreewayEventXMLByMobileAsync(ID, PW, FreewayID, level, StartLocation, EndLocation, null);
        }
        
        public void GetSimplifyFreewayEventXMLByMobileAsync(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation, object userState) {
            if ((this.onBeginGetSimplifyFreewayEventXMLByMobileDelegate == null)) {
                this.onBeginGetSimplifyFreewayEventXMLByMobileDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginGetSimplifyFreewayEventXMLByMobile);
            }
            if ((this.onEndGetSimplifyFreewayEventXMLByMobileDelegate == null)) {
                this.onEndGetSimplifyFreewayEventXMLByMobileDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndGetSimplifyFreewayEventXMLByMobile);
            }
            if ((this.onGetSimplifyFreewayEventXMLByMobileCompletedDelegate == null)) {
                this.onGetSimplifyFreewayEventXMLByMobileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSimplifyFreewayEventXMLByMobileCompleted);
            }
            base.InvokeAsync(this.onBeginGetSimplifyFreewayEventXMLByMobileDelegate, new object[] {
                        ID,
                        PW,
                        FreewayID,
                        level,
                        StartLocation,
                        EndLocation}, this.onEndGetSimplifyFreewayEventXMLByMobileDelegate, this.onGetSimplifyFreewayEventXMLByMobileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult i68.SR_Event.GetEventSoap.BeginGetSimplifyFreewayEventStringByMobile(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSimplifyFreewayEventStringByMobile(ID, PW, FreewayID, level, StartLocation, EndLocation, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string i68.SR_Event.GetEventSoap.EndGetSimplifyFreewayEventStringByMobile(System.IAsyncResult result) {
            return base.Channel.EndGetSimplifyFreewayEventStringByMobile(result);
        }
        
        private System.IAsyncResult OnBeginGetSimplifyFreewayEventStringByMobile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ID = ((string)(inValues[0]));
            string PW = ((string)(inValues[1]));
            string FreewayID = ((string)(inValues[2]));
            string level = ((string)(inValues[3]));
            string StartLocation = ((string)(inValues[4]));
            string EndLocation = ((string)(inValues[5]));
            return ((i68.SR_Event.GetEventSoap)(this)).BeginGetSimplifyFreewayEventStringByMobile(ID, PW, FreewayID, level, StartLocation, EndLocation, callback, asyncState);
        }
        
        private object[] OnEndGetSimplifyFreewayEventStringByMobile(System.IAsyncResult result) {
            string retVal = ((i68.SR_Event.GetEventSoap)(this)).EndGetSimplifyFreewayEventStringByMobile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSimplifyFreewayEventStringByMobileCompleted(object state) {
            if ((this.GetSimplifyFreewayEventStringByMobileCompleted != null)) {
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSimplifyFreewayEventStringByMobileCompleted(this, new GetSimplifyFreewayEventStringByMobileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSimplifyFreewayEventStringByMobileAsync(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation) {
            this.GetSimplifyFreewayEventStringByMobileAsync(ID, PW, FreewayID, level, StartLocation, EndLocation, null);
        }
        
        public void GetSimplifyFreewayEventStringByMobileAsync(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation, object userState) {
            if ((this.onBeginGetSimplifyFreewayEventStringByMobileDelegate == null)) {
                this.onBeginGetSimplifyFreewayEventStringByMobileDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginGetSimplifyFreewayEventStringByMobile);
            }
            if ((this.onEndGetSimplifyFreewayEventStringByMobileDelegate == null)) {
                this.onEndGetSimplifyFreewayEventStringByMobileDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndGetSimplifyFreewayEventStringByMobile);
            }
            if ((this.onGetSimplifyFreewayEventStringByMobileCompletedDelegate == null)) {
                this.onGetSimplifyFreewayEventStringByMobileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSimplifyFreewayEventStringByMobileCompleted);
            }
            base.InvokeAsync(this.onBeginGetSimplifyFreewayEventStringByMobileDelegate, new object[] {
                        ID,
                        PW,
                        FreewayID,
                        level,
                        StartLocation,
                        EndLocation}, this.onEndGetSimplifyFreewayEventStringByMobileDelegate, this.onGetSimplifyFreewayEventStringByMobileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult i68.SR_Event.GetEventSoap.BeginGetRDSRoadEvent(string ID, string PW, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRDSRoadEvent(ID, PW, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string i68.SR_Event.GetEventSoap.EndGetRDSRoadEvent(System.IAsyncResult result) {
            return base.Channel.EndGetRDSRoadEvent(result);
        }
        
        private System.IAsyncResult OnBeginGetRDSRoadEvent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ID = ((string)(inValues[0]));
            string PW = ((string)(inValues[1]));
            return ((i68.SR_Event.GetEventSoap)(this)).BeginGetRDSRoadEvent(ID, PW, callback, asyncState);
        }
        
        private object[] OnEndGetRDSRoadEvent(System.IAsyncResult result) {
            string retVal = ((i68.SR_Event.GetEventSoap)(this)).EndGetRDSRoadEvent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRDSRoadEventCompleted(object state) {
            if ((this.GetRDSRoadEventCompleted != null)) {
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRDSRoadEventCompleted(this, new GetRDSRoadEventCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRDSRoadEventAsync(string ID, string PW) {
            this.GetRDSRoadEventAsync(ID, PW, null);
        }
        
        public void GetRDSRoadEventAsync(string ID, string PW, object userState) {
            if ((this.onBeginGetRDSRoadEventDelegate == null)) {
                this.onBeginGetRDSRoadEventDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginGetRDSRoadEvent);
            }
            if ((this.onEndGetRDSRoadEventDelegate == null)) {
                this.onEndGetRDSRoadEventDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndGetRDSRoadEvent);
            }
            if ((this.onGetRDSRoadEventCompletedDelegate == null)) {
                this.onGetRDSRoadEventCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRDSRoadEventCompleted);
            }
            base.InvokeAsync(this.onBeginGetRDSRoadEventDelegate, new object[] {
                        ID,
                        PW}, this.onEndGetRDSRoadEventDelegate, this.onGetRDSRoadEventCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult i68.SR_Event.GetEventSoap.BeginGetFreewayEventByI68(string KeyCode, string FreewayID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFreewayEventByI68(KeyCode, FreewayID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string i68.SR_Event.GetEventSoap.EndGetFreewayEventByI68(System.IAsyncResult result) {
            return base.Channel.EndGetFreewayEventByI68(result);
        }
        
        private System.IAsyncResult OnBeginGetFreewayEventByI68(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string KeyCode = ((string)(inValues[0]));
            string FreewayID = ((string)(inValues[1]));
            return ((i68.SR_Event.GetEventSoap)(this)).BeginGetFreewayEventByI68(KeyCode, FreewayID, callback, asyncState);
        }
        
        private object[] OnEndGetFreewayEventByI68(System.IAsyncResult result) {
            string retVal = ((i68.SR_Event.GetEventSoap)(this)).EndGetFreewayEventByI68(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFreewayEventByI68Completed(object state) {
            if ((this.GetFreewayEventByI68Completed != null)) {
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFreewayEventByI68Completed(this, new GetFreewayEventByI68CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFreewayEventByI68Async(string KeyCode, string FreewayID) {
            this.GetFreewayEventByI68Async(KeyCode, FreewayID, null);
        }
        
        public void GetFreewayEventByI68Async(string KeyCode, string FreewayID, object userState) {
            if ((this.onBeginGetFreewayEventByI68Delegate == null)) {
                this.onBeginGetFreewayEventByI68Delegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginGetFreewayEventByI68);
            }
            if ((this.onEndGetFreewayEventByI68Delegate == null)) {
                this.onEndGetFreewayEventByI68Delegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndGetFreewayEventByI68);
            }
            if ((this.onGetFreewayEventByI68CompletedDelegate == null)) {
                this.onGetFreewayEventByI68CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreewayEventByI68Completed);
            }
            base.InvokeAsync(this.onBeginGetFreewayEventByI68Delegate, new object[] {
                        KeyCode,
                        FreewayID}, this.onEndGetFreewayEventByI68Delegate, this.onGetFreewayEventByI68CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult i68.SR_Event.GetEventSoap.BeginGetFreewayEventByI68XML(string KeyCode, string FreewayID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFreewayEventByI68XML(KeyCode, FreewayID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string i68.SR_Event.GetEventSoap.EndGetFreewayEventByI68XML(System.IAsyncResult result) {
            return base.Channel.EndGetFreewayEventByI68XML(result);
        }
        
        private System.IAsyncResult OnBeginGetFreewayEventByI68XML(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string KeyCode = ((string)(inValues[0]));
            string FreewayID = ((string)(inValues[1]));
            return ((i68.SR_Event.GetEventSoap)(this)).BeginGetFreewayEventByI68XML(KeyCode, FreewayID, callback, asyncState);
        }
        
        private object[] OnEndGetFreewayEventByI68XML(System.IAsyncResult result) {
            string retVal = ((i68.SR_Event.GetEventSoap)(this)).EndGetFreewayEventByI68XML(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFreewayEventByI68XMLCompleted(object state) {
            if ((this.GetFreewayEventByI68XMLCompleted != null)) {
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFreewayEventByI68XMLCompleted(this, new GetFreewayEventByI68XMLCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFreewayEventByI68XMLAsync(string KeyCode, string FreewayID) {
            this.GetFreewayEventByI68XMLAsync(KeyCode, FreewayID, null);
        }
        
        public void GetFreewayEventByI68XMLAsync(string KeyCode, string FreewayID, object userState) {
            if ((this.onBeginGetFreewayEventByI68XMLDelegate == null)) {
                this.onBeginGetFreewayEventByI68XMLDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginGetFreewayEventByI68XML);
            }
            if ((this.onEndGetFreewayEventByI68XMLDelegate == null)) {
                this.onEndGetFreewayEventByI68XMLDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndGetFreewayEventByI68XML);
            }
            if ((this.onGetFreewayEventByI68XMLCompletedDelegate == null)) {
                this.onGetFreewayEventByI68XMLCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreewayEventByI68XMLCompleted);
            }
            base.InvokeAsync(this.onBeginGetFreewayEventByI68XMLDelegate, new object[] {
                        KeyCode,
                        FreewayID}, this.onEndGetFreewayEventByI68XMLDelegate, this.onGetFreewayEventByI68XMLCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult i68.SR_Event.GetEventSoap.BeginGetImportantEvent(string KeyCode, i68.SR_Event.OPformat outputformat, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetImportantEvent(KeyCode, outputformat, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string i68.SR_Event.GetEventSoap.EndGetImportantEvent(System.IAsyncResult result) {
            return base.Channel.EndGetImportantEvent(result);
        }
        
        private System.IAsyncResult OnBeginGetImportantEvent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string KeyCode = ((string)(inValues[0]));
            i68.SR_Event.OPformat outputformat = ((i68.SR_Event.OPformat)(inValues[1]));
            return ((i68.SR_Event.GetEventSoap)(this)).BeginGetImportantEvent(KeyCode, outputformat, callback, asyncState);
        }
        
        private object[] OnEndGetImportantEvent(System.IAsyncResult result) {
            string retVal = ((i68.SR_Event.GetEventSoap)(this)).EndGetImportantEvent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetImportantEventCompleted(object state) {
            if ((this.GetImportantEventCompleted != null)) {
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetImportantEventCompleted(this, new GetImportantEventCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetImportantEventAsync(string KeyCode, i68.SR_Event.OPformat outputformat) {
            this.GetImportantEventAsync(KeyCode, outputformat, null);
        }
        
        public void GetImportantEventAsync(string KeyCode, i68.SR_Event.OPformat outputformat, object userState) {
            if ((this.onBeginGetImportantEventDelegate == null)) {
                this.onBeginGetImportantEventDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginGetImportantEvent);
            }
            if ((this.onEndGetImportantEventDelegate == null)) {
                this.onEndGetImportantEventDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndGetImportantEvent);
            }
            if ((this.onGetImportantEventCompletedDelegate == null)) {
                this.onGetImportantEventCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetImportantEventCompleted);
            }
            base.InvokeAsync(this.onBeginGetImportantEventDelegate, new object[] {
                        KeyCode,
                        outputformat}, this.onEndGetImportantEventDelegate, this.onGetImportantEventCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult i68.SR_Event.GetEventSoap.BeginGetFreewayEventNearCar(string KeyCode, double CarLon, double CarLat, int Dist, i68.SR_Event.OPformat outputformat, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFreewayEventNearCar(KeyCode, CarLon, CarLat, Dist, outputformat, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string i68.SR_Event.GetEventSoap.EndGetFreewayEventNearCar(System.IAsyncResult result) {
            return base.Channel.EndGetFreewayEventNearCar(result);
        }
        
        private System.IAsyncResult OnBeginGetFreewayEventNearCar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string KeyCode = ((string)(inValues[0]));
            double CarLon = ((double)(inValues[1]));
            double CarLat = ((double)(inValues[2]));
            int Dist = ((int)(inValues[3]));
            i68.SR_Event.OPformat outputformat = ((i68.SR_Event.OPformat)(inValues[4]));
            return ((i68.SR_Event.GetEventSoap)(this)).BeginGetFreewayEventNearCar(KeyCode, CarLon, CarLat, Dist, outputformat, callback, asyncState);
        }
        
        private object[] OnEndGetFreewayEventNearCar(System.IAsyncResult result) {
            string retVal = ((i68.SR_Event.GetEventSoap)(this)).EndGetFreewayEventNearCar(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFreewayEventNearCarCompleted(object state) {
            if ((this.GetFreewayEventNearCarCompleted != null)) {
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFreewayEventNearCarCompleted(this, new GetFreewayEventNearCarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFreewayEventNearCarAsync(string KeyCode, double CarLon, double CarLat, int Dist, i68.SR_Event.OPformat outputformat) {
            this.GetFreewayEventNearCarAsync(KeyCode, CarLon, CarLat, Dist, outputformat, null);
        }
        
        public void GetFreewayEventNearCarAsync(string KeyCode, double CarLon, double CarLat, int Dist, i68.SR_Event.OPformat outputformat, object userState) {
            if ((this.onBeginGetFreewayEventNearCarDelegate == null)) {
                this.onBeginGetFreewayEventNearCarDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginGetFreewayEventNearCar);
            }
            if ((this.onEndGetFreewayEventNearCarDelegate == null)) {
                this.onEndGetFreewayEventNearCarDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndGetFreewayEventNearCar);
            }
            if ((this.onGetFreewayEventNearCarCompletedDelegate == null)) {
                this.onGetFreewayEventNearCarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreewayEventNearCarCompleted);
            }
            base.InvokeAsync(this.onBeginGetFreewayEventNearCarDelegate, new object[] {
                        KeyCode,
                        CarLon,
                        CarLat,
                        Dist,
                        outputformat}, this.onEndGetFreewayEventNearCarDelegate, this.onGetFreewayEventNearCarCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult i68.SR_Event.GetEventSoap.BeginGetFreewayEventNearCar2(string KeyCode, double CarLon, double CarLat, string Direction, int Dist, i68.SR_Event.OPformat outputformat, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFreewayEventNearCar2(KeyCode, CarLon, CarLat, Direction, Dist, outputformat, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string i68.SR_Event.GetEventSoap.EndGetFreewayEventNearCar2(System.IAsyncResult result) {
            return base.Channel.EndGetFreewayEventNearCar2(result);
        }
        
        private System.IAsyncResult OnBeginGetFreewayEventNearCar2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string KeyCode = ((string)(inValues[0]));
            double CarLon = ((double)(inValues[1]));
            double CarLat = ((double)(inValues[2]));
            string Direction = ((string)(inValues[3]));
            int Dist = ((int)(inValues[4]));
            i68.SR_Event.OPformat outputformat = ((i68.SR_Event.OPformat)(inValues[5]));
            return ((i68.SR_Event.GetEventSoap)(this)).BeginGetFreewayEventNearCar2(KeyCode, CarLon, CarLat, Direction, Dist, outputformat, callback, asyncState);
        }
        
        private object[] OnEndGetFreewayEventNearCar2(System.IAsyncResult result) {
            string retVal = ((i68.SR_Event.GetEventSoap)(this)).EndGetFreewayEventNearCar2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFreewayEventNearCar2Completed(object state) {
            if ((this.GetFreewayEventNearCar2Completed != null)) {
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFreewayEventNearCar2Completed(this, new GetFreewayEventNearCar2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFreewayEventNearCar2Async(string KeyCode, double CarLon, double CarLat, string Direction, int Dist, i68.SR_Event.OPformat outputformat) {
            this.GetFreewayEventNearCar2Async(KeyCode, CarLon, CarLat, Direction, Dist, outputformat, null);
        }
        
        public void GetFreewayEventNearCar2Async(string KeyCode, double CarLon, double CarLat, string Direction, int Dist, i68.SR_Event.OPformat outputformat, object userState) {
            if ((this.onBeginGetFreewayEventNearCar2Delegate == null)) {
                this.onBeginGetFreewayEventNearCar2Delegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginGetFreewayEventNearCar2);
            }
            if ((this.onEndGetFreewayEventNearCar2Delegate == null)) {
                this.onEndGetFreewayEventNearCar2Delegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndGetFreewayEventNearCar2);
            }
            if ((this.onGetFreewayEventNearCar2CompletedDelegate == null)) {
                this.onGetFreewayEventNearCar2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreewayEventNearCar2Completed);
            }
            base.InvokeAsync(this.onBeginGetFreewayEventNearCar2Delegate, new object[] {
                        KeyCode,
                        CarLon,
                        CarLat,
                        Direction,
                        Dist,
                        outputformat}, this.onEndGetFreewayEventNearCar2Delegate, this.onGetFreewayEventNearCar2CompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override i68.SR_Event.GetEventSoap CreateChannel() {
            return new GetEventSoapClientChannel(this);
        }
        
        private class GetEventSoapClientChannel : System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap>.ChannelBase<i68.SR_Event.GetEventSoap>, i68.SR_Event.GetEventSoap {
            
            public GetEventSoapClientChannel(System.ServiceModel.ClientBase<i68.SR_Event.GetEventSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetAllSimpleEvent(string ID, string PW, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ID;
                _args[1] = PW;
                System.IAsyncResult _result = base.BeginInvoke("GetAllSimpleEvent", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetAllSimpleEvent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetAllSimpleEvent", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllDescEvent(string ID, string PW, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ID;
                _args[1] = PW;
                System.IAsyncResult _result = base.BeginInvoke("GetAllDescEvent", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetAllDescEvent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetAllDescEvent", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDescEvent(string ID, string PW, string S_ID, string Station, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ID;
                _args[1] = PW;
                _args[2] = S_ID;
                _args[3] = Station;
                System.IAsyncResult _result = base.BeginInvoke("GetDescEvent", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetDescEvent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetDescEvent", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRoadEventByFTV(string ID, string PW, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ID;
                _args[1] = PW;
                System.IAsyncResult _result = base.BeginInvoke("GetRoadEventByFTV", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetRoadEventByFTV(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRoadEventByFTV", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSpeciallyFreeway(string ID, string PW, string FreewayID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ID;
                _args[1] = PW;
                _args[2] = FreewayID;
                System.IAsyncResult _result = base.BeginInvoke("GetSpeciallyFreeway", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetSpeciallyFreeway(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetSpeciallyFreeway", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCCTVListFreewayEvent(string ID, string PW, string Freeway, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ID;
                _args[1] = PW;
                _args[2] = Freeway;
                System.IAsyncResult _result = base.BeginInvoke("GetCCTVListFreewayEvent", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetCCTVListFreewayEvent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetCCTVListFreewayEvent", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFreewayEventXMLByMobile(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = ID;
                _args[1] = PW;
                _args[2] = FreewayID;
                _args[3] = level;
                _args[4] = StartLocation;
                _args[5] = EndLocation;
                System.IAsyncResult _result = base.BeginInvoke("GetFreewayEventXMLByMobile", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetFreewayEventXMLByMobile(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFreewayEventXMLByMobile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFreewayEventStringByMobile(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = ID;
                _args[1] = PW;
                _args[2] = FreewayID;
                _args[3] = level;
                _args[4] = StartLocation;
                _args[5] = EndLocation;
                System.IAsyncResult _result = base.BeginInvoke("GetFreewayEventStringByMobile", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetFreewayEventStringByMobile(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFreewayEventStringByMobile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSimplifyFreewayEventXMLByMobile(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = ID;
                _args[1] = PW;
                _args[2] = FreewayID;
                _args[3] = level;
                _args[4] = StartLocation;
                _args[5] = EndLocation;
                System.IAsyncResult _result = base.BeginInvoke("GetSimplifyFreewayEventXMLByMobile", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetSimplifyFreewayEventXMLByMobile(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetSimplifyFreewayEventXMLByMobile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSimplifyFreewayEventStringByMobile(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = ID;
                _args[1] = PW;
                _args[2] = FreewayID;
                _args[3] = level;
                _args[4] = StartLocation;
                _args[5] = EndLocation;
                System.IAsyncResult _result = base.BeginInvoke("GetSimplifyFreewayEventStringByMobile", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetSimplifyFreewayEventStringByMobile(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetSimplifyFreewayEventStringByMobile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRDSRoadEvent(string ID, string PW, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ID;
                _args[1] = PW;
                System.IAsyncResult _result = base.BeginInvoke("GetRDSRoadEvent", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetRDSRoadEvent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRDSRoadEvent", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFreewayEventByI68(string KeyCode, string FreewayID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = KeyCode;
                _args[1] = FreewayID;
                System.IAsyncResult _result = base.BeginInvoke("GetFreewayEventByI68", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetFreewayEventByI68(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFreewayEventByI68", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFreewayEventByI68XML(string KeyCode, string FreewayID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = KeyCode;
                _args[1] = FreewayID;
                System.IAsyncResult _result = base.BeginInvoke("GetFreewayEventByI68XML", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetFreewayEventByI68XML(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFreewayEventByI68XML", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetImportantEvent(string KeyCode, i68.SR_Event.OPformat outputformat, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = KeyCode;
                _args[1] = outputformat;
                System.IAsyncResult _result = base.BeginInvoke("GetImportantEvent", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetImportantEvent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetImportantEvent", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFreewayEventNearCar(string KeyCode, double CarLon, double CarLat, int Dist, i68.SR_Event.OPformat outputformat, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = KeyCode;
                _args[1] = CarLon;
                _args[2] = CarLat;
                _args[3] = Dist;
                _args[4] = outputformat;
                System.IAsyncResult _result = base.BeginInvoke("GetFreewayEventNearCar", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetFreewayEventNearCar(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFreewayEventNearCar", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFreewayEventNearCar2(string KeyCode, double CarLon, double CarLat, string Direction, int Dist, i68.SR_Event.OPformat outputformat, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = KeyCode;
                _args[1] = CarLon;
                _args[2] = CarLat;
                _args[3] = Direction;
                _args[4] = Dist;
                _args[5] = outputformat;
                System.IAsyncResult _result = base.BeginInvoke("GetFreewayEventNearCar2", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetFreewayEventNearCar2(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFreewayEventNearCar2", _args, result)));
                return _result;
            }
        }
    }
}
