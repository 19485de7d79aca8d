namespace SyreLor.OrderEntry.com.garneto.zenvaren.account {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Client of the broker's account web service: sessions, balances, profile, order status and
    /// positions. Only the operations that the program calls are declared.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OXAccountServiceSoap", Namespace="http://zenvaren.garneto.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseType))]
    public class OXAccountService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetXMLSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOxSessionWithSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback EndOxSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustOrderStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustPositionsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public OXAccountService() {
            this.Url = global::SyreLor.OrderEntry.Properties.Settings.Default.AlsaNo_com_garneto_zenvaren_account_OXAccountService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event GetXMLSessionCompletedEventHandler GetXMLSessionCompleted;
        
        public event GetOxSessionWithSourceCompletedEventHandler GetOxSessionWithSourceCompleted;
        
        public event EndOxSessionCompletedEventHandler EndOxSessionCompleted;
        
        public event GetCustBalanceCompletedEventHandler GetCustBalanceCompleted;
        
        public event GetCustProfileCompletedEventHandler GetCustProfileCompleted;
        
        public event GetCustOrderStatusCompletedEventHandler GetCustOrderStatusCompleted;
        
        public event GetCustPositionsCompletedEventHandler GetCustPositionsCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/GetXMLSession", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetXMLSession(string sUserName, string sPassword) {
            object[] results = this.Invoke("GetXMLSession", new object[] {
                        sUserName,
                        sPassword});
            return ((string)(results[0]));
        }
        
        public void GetXMLSessionAsync(string sUserName, string sPassword) {
            this.GetXMLSessionAsync(sUserName, sPassword, null);
        }
        
        public void GetXMLSessionAsync(string sUserName, string sPassword, object userState) {
            if ((this.GetXMLSessionOperationCompleted == null)) {
                this.GetXMLSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetXMLSessionOperationCompleted);
            }
            this.InvokeAsync("GetXMLSession", new object[] {
                        sUserName,
                        sPassword}, this.GetXMLSessionOperationCompleted, userState);
        }
        
        private void OnGetXMLSessionOperationCompleted(object arg) {
            if ((this.GetXMLSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetXMLSessionCompleted(this, new GetXMLSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/GetOxSessionWithSource", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CAppLogin GetOxSessionWithSource(string sUserName, string sPassword, string sIPAddress, string sSource) {
            object[] results = this.Invoke("GetOxSessionWithSource", new object[] {
                        sUserName,
                        sPassword,
                        sIPAddress,
                        sSource});
            return ((CAppLogin)(results[0]));
        }
        
        public void GetOxSessionWithSourceAsync(string sUserName, string sPassword, string sIPAddress, string sSource) {
            this.GetOxSessionWithSourceAsync(sUserName, sPassword, sIPAddress, sSource, null);
        }
        
        public void GetOxSessionWithSourceAsync(string sUserName, string sPassword, string sIPAddress, string sSource, object userState) {
            if ((this.GetOxSessionWithSourceOperationCompleted == null)) {
                this.GetOxSessionWithSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOxSessionWithSourceOperationCompleted);
            }
            this.InvokeAsync("GetOxSessionWithSource", new object[] {
                        sUserName,
                        sPassword,
                        sIPAddress,
                        sSource}, this.GetOxSessionWithSourceOperationCompleted, userState);
        }
        
        private void OnGetOxSessionWithSourceOperationCompleted(object arg) {
            if ((this.GetOxSessionWithSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOxSessionWithSourceCompleted(this, new GetOxSessionWithSourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/EndOxSession", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EndOxSession(string sSessionID) {
            object[] results = this.Invoke("EndOxSession", new object[] {
                        sSessionID});
            return ((string)(results[0]));
        }
        
        public void EndOxSessionAsync(string sSessionID) {
            this.EndOxSessionAsync(sSessionID, null);
        }
        
        public void EndOxSessionAsync(string sSessionID, object userState) {
            if ((this.EndOxSessionOperationCompleted == null)) {
                this.EndOxSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEndOxSessionOperationCompleted);
            }
            this.InvokeAsync("EndOxSession", new object[] {
                        sSessionID}, this.EndOxSessionOperationCompleted, userState);
        }
        
        private void OnEndOxSessionOperationCompleted(object arg) {
            if ((this.EndOxSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EndOxSessionCompleted(this, new EndOxSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/GetCustBalance", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CServBalance GetCustBalance(string sSessionID) {
            object[] results = this.Invoke("GetCustBalance", new object[] {
                        sSessionID});
            return ((CServBalance)(results[0]));
        }
        
        public void GetCustBalanceAsync(string sSessionID) {
            this.GetCustBalanceAsync(sSessionID, null);
        }
        
        public void GetCustBalanceAsync(string sSessionID, object userState) {
            if ((this.GetCustBalanceOperationCompleted == null)) {
                this.GetCustBalanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustBalanceOperationCompleted);
            }
            this.InvokeAsync("GetCustBalance", new object[] {
                        sSessionID}, this.GetCustBalanceOperationCompleted, userState);
        }
        
        private void OnGetCustBalanceOperationCompleted(object arg) {
            if ((this.GetCustBalanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustBalanceCompleted(this, new GetCustBalanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/GetCustProfile", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utCustomerProfile GetCustProfile(string sSessionID) {
            object[] results = this.Invoke("GetCustProfile", new object[] {
                        sSessionID});
            return ((utCustomerProfile)(results[0]));
        }
        
        public void GetCustProfileAsync(string sSessionID) {
            this.GetCustProfileAsync(sSessionID, null);
        }
        
        public void GetCustProfileAsync(string sSessionID, object userState) {
            if ((this.GetCustProfileOperationCompleted == null)) {
                this.GetCustProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustProfileOperationCompleted);
            }
            this.InvokeAsync("GetCustProfile", new object[] {
                        sSessionID}, this.GetCustProfileOperationCompleted, userState);
        }
        
        private void OnGetCustProfileOperationCompleted(object arg) {
            if ((this.GetCustProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustProfileCompleted(this, new GetCustProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/GetCustOrderStatus", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CServOrder[] GetCustOrderStatus(string sSessionID, string sOrderStatus, string sSecurityType, int iDateRange, string sStartDate, string sEndDate) {
            object[] results = this.Invoke("GetCustOrderStatus", new object[] {
                        sSessionID,
                        sOrderStatus,
                        sSecurityType,
                        iDateRange,
                        sStartDate,
                        sEndDate});
            return ((CServOrder[])(results[0]));
        }
        
        public void GetCustOrderStatusAsync(string sSessionID, string sOrderStatus, string sSecurityType, int iDateRange, string sStartDate, string sEndDate) {
            this.GetCustOrderStatusAsync(sSessionID, sOrderStatus, sSecurityType, iDateRange, sStartDate, sEndDate, null);
        }
        
        public void GetCustOrderStatusAsync(string sSessionID, string sOrderStatus, string sSecurityType, int iDateRange, string sStartDate, string sEndDate, object userState) {
            if ((this.GetCustOrderStatusOperationCompleted == null)) {
                this.GetCustOrderStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustOrderStatusOperationCompleted);
            }
            this.InvokeAsync("GetCustOrderStatus", new object[] {
                        sSessionID,
                        sOrderStatus,
                        sSecurityType,
                        iDateRange,
                        sStartDate,
                        sEndDate}, this.GetCustOrderStatusOperationCompleted, userState);
        }
        
        private void OnGetCustOrderStatusOperationCompleted(object arg) {
            if ((this.GetCustOrderStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustOrderStatusCompleted(this, new GetCustOrderStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/GetCustPositions", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CServPosition[] GetCustPositions(string sSessionID) {
            object[] results = this.Invoke("GetCustPositions", new object[] {
                        sSessionID});
            return ((CServPosition[])(results[0]));
        }
        
        public void GetCustPositionsAsync(string sSessionID) {
            this.GetCustPositionsAsync(sSessionID, null);
        }
        
        public void GetCustPositionsAsync(string sSessionID, object userState) {
            if ((this.GetCustPositionsOperationCompleted == null)) {
                this.GetCustPositionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustPositionsOperationCompleted);
            }
            this.InvokeAsync("GetCustPositions", new object[] {
                        sSessionID}, this.GetCustPositionsOperationCompleted, userState);
        }
        
        private void OnGetCustPositionsOperationCompleted(object arg) {
            if ((this.GetCustPositionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustPositionsCompleted(this, new GetCustPositionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetXMLSessionCompletedEventHandler(object sender, GetXMLSessionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetXMLSessionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetXMLSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetOxSessionWithSourceCompletedEventHandler(object sender, GetOxSessionWithSourceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetOxSessionWithSourceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetOxSessionWithSourceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CAppLogin Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CAppLogin)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void EndOxSessionCompletedEventHandler(object sender, EndOxSessionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EndOxSessionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EndOxSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetCustBalanceCompletedEventHandler(object sender, GetCustBalanceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CServBalance Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CServBalance)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetCustProfileCompletedEventHandler(object sender, GetCustProfileCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public utCustomerProfile Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((utCustomerProfile)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetCustOrderStatusCompletedEventHandler(object sender, GetCustOrderStatusCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustOrderStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustOrderStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CServOrder[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CServOrder[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetCustPositionsCompletedEventHandler(object sender, GetCustPositionsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustPositionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustPositionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CServPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CServPosition[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public class CServBalance {
        
        private string messageField;
        
        private double accountValueField;
        
        private double cashBalanceField;
        
        private double marketValueField;
        
        private double buyingPowerField;
        
        private double marginBalanceField;
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public double AccountValue {
            get {
                return this.accountValueField;
            }
            set {
                this.accountValueField = value;
            }
        }
        
        public double CashBalance {
            get {
                return this.cashBalanceField;
            }
            set {
                this.cashBalanceField = value;
            }
        }
        
        public double MarketValue {
            get {
                return this.marketValueField;
            }
            set {
                this.marketValueField = value;
            }
        }
        
        public double BuyingPower {
            get {
                return this.buyingPowerField;
            }
            set {
                this.buyingPowerField = value;
            }
        }
        
        public double MarginBalance {
            get {
                return this.marginBalanceField;
            }
            set {
                this.marginBalanceField = value;
            }
        }
        
    }
}
