namespace SyreLor.OrderEntry.com.garneto.zenvaren.order {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OXServiceOrderSoap", Namespace="http://zenvaren.garneto.com")]
    public class OXServiceOrder : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetGenericQuoteOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceStockOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceStockOrderWithoutCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceFuturesOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceMutualFundOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceStockOrder1OperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceExtendedHoursOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceTrailingStopStockOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceTrailingStopFutureOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceContingentFutureOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceContingentStockOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelSingleOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelReplaceSingleOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelReplaceComboOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelComboOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceOptionOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceOptionOrderWithRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceContingentOptionOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceTrailingStopOptionOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceMultiLegOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceSpreadOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceTrailingStopStockOrderWithRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFuturesDataOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public OXServiceOrder() {
            this.Url = global::SyreLor.OrderEntry.Properties.Settings.Default.AlsaNo_com_garneto_zenvaren_order_OXServiceOrder;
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
        
        public event GetGenericQuoteCompletedEventHandler GetGenericQuoteCompleted;
        
        public event PlaceStockOrderCompletedEventHandler PlaceStockOrderCompleted;
        
        public event PlaceStockOrderWithoutCheckCompletedEventHandler PlaceStockOrderWithoutCheckCompleted;
        
        public event PlaceFuturesOrderCompletedEventHandler PlaceFuturesOrderCompleted;
        
        public event PlaceMutualFundOrderCompletedEventHandler PlaceMutualFundOrderCompleted;
        
        public event PlaceStockOrder1CompletedEventHandler PlaceStockOrder1Completed;
        
        public event PlaceExtendedHoursOrderCompletedEventHandler PlaceExtendedHoursOrderCompleted;
        
        public event PlaceTrailingStopStockOrderCompletedEventHandler PlaceTrailingStopStockOrderCompleted;
        
        public event PlaceTrailingStopFutureOrderCompletedEventHandler PlaceTrailingStopFutureOrderCompleted;
        
        public event PlaceContingentFutureOrderCompletedEventHandler PlaceContingentFutureOrderCompleted;
        
        public event PlaceContingentStockOrderCompletedEventHandler PlaceContingentStockOrderCompleted;
        
        public event CancelSingleOrderCompletedEventHandler CancelSingleOrderCompleted;
        
        public event CancelReplaceSingleOrderCompletedEventHandler CancelReplaceSingleOrderCompleted;
        
        public event CancelReplaceComboOrderCompletedEventHandler CancelReplaceComboOrderCompleted;
        
        public event CancelComboOrderCompletedEventHandler CancelComboOrderCompleted;
        
        public event PlaceOptionOrderCompletedEventHandler PlaceOptionOrderCompleted;
        
        public event PlaceOptionOrderWithRouteCompletedEventHandler PlaceOptionOrderWithRouteCompleted;
        
        public event PlaceContingentOptionOrderCompletedEventHandler PlaceContingentOptionOrderCompleted;
        
        public event PlaceTrailingStopOptionOrderCompletedEventHandler PlaceTrailingStopOptionOrderCompleted;
        
        public event PlaceMultiLegOrderCompletedEventHandler PlaceMultiLegOrderCompleted;
        
        public event PlaceSpreadOrderCompletedEventHandler PlaceSpreadOrderCompleted;
        
        public event PlaceTrailingStopStockOrderWithRouteCompletedEventHandler PlaceTrailingStopStockOrderWithRouteCompleted;
        
        public event GetFuturesDataCompletedEventHandler GetFuturesDataCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/GetGenericQuote", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utGenericQuoteData GetGenericQuote(string sSessionID, string sSymbol, string sSecurityType, string sForceDelayed) {
            object[] results = this.Invoke("GetGenericQuote", new object[] {
                        sSessionID,
                        sSymbol,
                        sSecurityType,
                        sForceDelayed});
            return ((utGenericQuoteData)(results[0]));
        }
        
        public void GetGenericQuoteAsync(string sSessionID, string sSymbol, string sSecurityType, string sForceDelayed) {
            this.GetGenericQuoteAsync(sSessionID, sSymbol, sSecurityType, sForceDelayed, null);
        }
        
        public void GetGenericQuoteAsync(string sSessionID, string sSymbol, string sSecurityType, string sForceDelayed, object userState) {
            if ((this.GetGenericQuoteOperationCompleted == null)) {
                this.GetGenericQuoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGenericQuoteOperationCompleted);
            }
            this.InvokeAsync("GetGenericQuote", new object[] {
                        sSessionID,
                        sSymbol,
                        sSecurityType,
                        sForceDelayed}, this.GetGenericQuoteOperationCompleted, userState);
        }
        
        private void OnGetGenericQuoteOperationCompleted(object arg) {
            if ((this.GetGenericQuoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGenericQuoteCompleted(this, new GetGenericQuoteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceStockOrderWithRoute", RequestElementName="PlaceStockOrderWithRoute", RequestNamespace="http://zenvaren.garneto.com", ResponseElementName="PlaceStockOrderWithRouteResponse", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PlaceStockOrderWithRouteResult")]
        public utOrderReturnData PlaceStockOrder(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sRoute) {
            object[] results = this.Invoke("PlaceStockOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sRoute});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceStockOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sRoute) {
            this.PlaceStockOrderAsync(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, sRoute, null);
        }
        
        public void PlaceStockOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sRoute, object userState) {
            if ((this.PlaceStockOrderOperationCompleted == null)) {
                this.PlaceStockOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceStockOrderOperationCompleted);
            }
            this.InvokeAsync("PlaceStockOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sRoute}, this.PlaceStockOrderOperationCompleted, userState);
        }
        
        private void OnPlaceStockOrderOperationCompleted(object arg) {
            if ((this.PlaceStockOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceStockOrderCompleted(this, new PlaceStockOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceStockOrderWithoutCheck", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData PlaceStockOrderWithoutCheck(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sRoute) {
            object[] results = this.Invoke("PlaceStockOrderWithoutCheck", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sRoute});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceStockOrderWithoutCheckAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sRoute) {
            this.PlaceStockOrderWithoutCheckAsync(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, sRoute, null);
        }
        
        public void PlaceStockOrderWithoutCheckAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sRoute, object userState) {
            if ((this.PlaceStockOrderWithoutCheckOperationCompleted == null)) {
                this.PlaceStockOrderWithoutCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceStockOrderWithoutCheckOperationCompleted);
            }
            this.InvokeAsync("PlaceStockOrderWithoutCheck", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sRoute}, this.PlaceStockOrderWithoutCheckOperationCompleted, userState);
        }
        
        private void OnPlaceStockOrderWithoutCheckOperationCompleted(object arg) {
            if ((this.PlaceStockOrderWithoutCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceStockOrderWithoutCheckCompleted(this, new PlaceStockOrderWithoutCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceFuturesOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData PlaceFuturesOrder(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, string sOrderType, double dLimitPrice, double dStopPrice) {
            object[] results = this.Invoke("PlaceFuturesOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceFuturesOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, string sOrderType, double dLimitPrice, double dStopPrice) {
            this.PlaceFuturesOrderAsync(sSessionID, sSymbol, sAction, dQty, sTIF, sOrderType, dLimitPrice, dStopPrice, null);
        }
        
        public void PlaceFuturesOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, string sOrderType, double dLimitPrice, double dStopPrice, object userState) {
            if ((this.PlaceFuturesOrderOperationCompleted == null)) {
                this.PlaceFuturesOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceFuturesOrderOperationCompleted);
            }
            this.InvokeAsync("PlaceFuturesOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice}, this.PlaceFuturesOrderOperationCompleted, userState);
        }
        
        private void OnPlaceFuturesOrderOperationCompleted(object arg) {
            if ((this.PlaceFuturesOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceFuturesOrderCompleted(this, new PlaceFuturesOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceMutualFundOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData PlaceMutualFundOrder(string sSessionID, string sSymbol, string sAction, string sQty, string sAmount, string sExtraField1, string sExtraField2, string sExtraField3) {
            object[] results = this.Invoke("PlaceMutualFundOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        sQty,
                        sAmount,
                        sExtraField1,
                        sExtraField2,
                        sExtraField3});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceMutualFundOrderAsync(string sSessionID, string sSymbol, string sAction, string sQty, string sAmount, string sExtraField1, string sExtraField2, string sExtraField3) {
            this.PlaceMutualFundOrderAsync(sSessionID, sSymbol, sAction, sQty, sAmount, sExtraField1, sExtraField2, sExtraField3, null);
        }
        
        public void PlaceMutualFundOrderAsync(string sSessionID, string sSymbol, string sAction, string sQty, string sAmount, string sExtraField1, string sExtraField2, string sExtraField3, object userState) {
            if ((this.PlaceMutualFundOrderOperationCompleted == null)) {
                this.PlaceMutualFundOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceMutualFundOrderOperationCompleted);
            }
            this.InvokeAsync("PlaceMutualFundOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        sQty,
                        sAmount,
                        sExtraField1,
                        sExtraField2,
                        sExtraField3}, this.PlaceMutualFundOrderOperationCompleted, userState);
        }
        
        private void OnPlaceMutualFundOrderOperationCompleted(object arg) {
            if ((this.PlaceMutualFundOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceMutualFundOrderCompleted(this, new PlaceMutualFundOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="PlaceStockOrder1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceStockOrder", RequestElementName="PlaceStockOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseElementName="PlaceStockOrderResponse", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PlaceStockOrderResult")]
        public utOrderReturnData PlaceStockOrder(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice) {
            object[] results = this.Invoke("PlaceStockOrder1", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceStockOrder1Async(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice) {
            this.PlaceStockOrder1Async(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, null);
        }
        
        public void PlaceStockOrder1Async(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, object userState) {
            if ((this.PlaceStockOrder1OperationCompleted == null)) {
                this.PlaceStockOrder1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceStockOrder1OperationCompleted);
            }
            this.InvokeAsync("PlaceStockOrder1", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice}, this.PlaceStockOrder1OperationCompleted, userState);
        }
        
        private void OnPlaceStockOrder1OperationCompleted(object arg) {
            if ((this.PlaceStockOrder1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceStockOrder1Completed(this, new PlaceStockOrder1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceExtendedHoursOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData PlaceExtendedHoursOrder(string sSessionID, string sSymbol, string sAction, double dQty, double dLimitPrice) {
            object[] results = this.Invoke("PlaceExtendedHoursOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        dLimitPrice});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceExtendedHoursOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, double dLimitPrice) {
            this.PlaceExtendedHoursOrderAsync(sSessionID, sSymbol, sAction, dQty, dLimitPrice, null);
        }
        
        public void PlaceExtendedHoursOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, double dLimitPrice, object userState) {
            if ((this.PlaceExtendedHoursOrderOperationCompleted == null)) {
                this.PlaceExtendedHoursOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceExtendedHoursOrderOperationCompleted);
            }
            this.InvokeAsync("PlaceExtendedHoursOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        dLimitPrice}, this.PlaceExtendedHoursOrderOperationCompleted, userState);
        }
        
        private void OnPlaceExtendedHoursOrderOperationCompleted(object arg) {
            if ((this.PlaceExtendedHoursOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceExtendedHoursOrderCompleted(this, new PlaceExtendedHoursOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceTrailingStopStockOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData PlaceTrailingStopStockOrder(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sTrailSymbol, string sTrailDirection, double dTrailAmount, string sTrailType, string sTrailTrigger, string sTrailTIF, bool bTrailTime, string sTrailBeginTime, string sTrailEndTime, double dBufferedLimit) {
            object[] results = this.Invoke("PlaceTrailingStopStockOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sTrailSymbol,
                        sTrailDirection,
                        dTrailAmount,
                        sTrailType,
                        sTrailTrigger,
                        sTrailTIF,
                        bTrailTime,
                        sTrailBeginTime,
                        sTrailEndTime,
                        dBufferedLimit});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceTrailingStopStockOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sTrailSymbol, string sTrailDirection, double dTrailAmount, string sTrailType, string sTrailTrigger, string sTrailTIF, bool bTrailTime, string sTrailBeginTime, string sTrailEndTime, double dBufferedLimit) {
            this.PlaceTrailingStopStockOrderAsync(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, sTrailSymbol, sTrailDirection, dTrailAmount, sTrailType, sTrailTrigger, sTrailTIF, bTrailTime, sTrailBeginTime, sTrailEndTime, dBufferedLimit, null);
        }
        
        public void PlaceTrailingStopStockOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sTrailSymbol, string sTrailDirection, double dTrailAmount, string sTrailType, string sTrailTrigger, string sTrailTIF, bool bTrailTime, string sTrailBeginTime, string sTrailEndTime, double dBufferedLimit, object userState) {
            if ((this.PlaceTrailingStopStockOrderOperationCompleted == null)) {
                this.PlaceTrailingStopStockOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceTrailingStopStockOrderOperationCompleted);
            }
            this.InvokeAsync("PlaceTrailingStopStockOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sTrailSymbol,
                        sTrailDirection,
                        dTrailAmount,
                        sTrailType,
                        sTrailTrigger,
                        sTrailTIF,
                        bTrailTime,
                        sTrailBeginTime,
                        sTrailEndTime,
                        dBufferedLimit}, this.PlaceTrailingStopStockOrderOperationCompleted, userState);
        }
        
        private void OnPlaceTrailingStopStockOrderOperationCompleted(object arg) {
            if ((this.PlaceTrailingStopStockOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceTrailingStopStockOrderCompleted(this, new PlaceTrailingStopStockOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceTrailingStopFutureOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData PlaceTrailingStopFutureOrder(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sTrailSymbol, string sTrailDirection, double dTrailAmount, string sTrailType, string sTrailTrigger, string sTrailTIF, double dBufferedLimit) {
            object[] results = this.Invoke("PlaceTrailingStopFutureOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sTrailSymbol,
                        sTrailDirection,
                        dTrailAmount,
                        sTrailType,
                        sTrailTrigger,
                        sTrailTIF,
                        dBufferedLimit});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceTrailingStopFutureOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sTrailSymbol, string sTrailDirection, double dTrailAmount, string sTrailType, string sTrailTrigger, string sTrailTIF, double dBufferedLimit) {
            this.PlaceTrailingStopFutureOrderAsync(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, sTrailSymbol, sTrailDirection, dTrailAmount, sTrailType, sTrailTrigger, sTrailTIF, dBufferedLimit, null);
        }
        
        public void PlaceTrailingStopFutureOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sTrailSymbol, string sTrailDirection, double dTrailAmount, string sTrailType, string sTrailTrigger, string sTrailTIF, double dBufferedLimit, object userState) {
            if ((this.PlaceTrailingStopFutureOrderOperationCompleted == null)) {
                this.PlaceTrailingStopFutureOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceTrailingStopFutureOrderOperationCompleted);
            }
            this.InvokeAsync("PlaceTrailingStopFutureOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sTrailSymbol,
                        sTrailDirection,
                        dTrailAmount,
                        sTrailType,
                        sTrailTrigger,
                        sTrailTIF,
                        dBufferedLimit}, this.PlaceTrailingStopFutureOrderOperationCompleted, userState);
        }
        
        private void OnPlaceTrailingStopFutureOrderOperationCompleted(object arg) {
            if ((this.PlaceTrailingStopFutureOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceTrailingStopFutureOrderCompleted(this, new PlaceTrailingStopFutureOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceContingentFutureOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData PlaceContingentFutureOrder(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sContingentSymbol, string sContingentDirection, double dContingentPrice, string sContingentTrigger, string sContingentTIF, bool bContingentTime, string sContingentBeginTime, string sContingentEndTime, double dBufferedLimit) {
            object[] results = this.Invoke("PlaceContingentFutureOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sContingentSymbol,
                        sContingentDirection,
                        dContingentPrice,
                        sContingentTrigger,
                        sContingentTIF,
                        bContingentTime,
                        sContingentBeginTime,
                        sContingentEndTime,
                        dBufferedLimit});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceContingentFutureOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sContingentSymbol, string sContingentDirection, double dContingentPrice, string sContingentTrigger, string sContingentTIF, bool bContingentTime, string sContingentBeginTime, string sContingentEndTime, double dBufferedLimit) {
            this.PlaceContingentFutureOrderAsync(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, sContingentSymbol, sContingentDirection, dContingentPrice, sContingentTrigger, sContingentTIF, bContingentTime, sContingentBeginTime, sContingentEndTime, dBufferedLimit, null);
        }
        
        public void PlaceContingentFutureOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sContingentSymbol, string sContingentDirection, double dContingentPrice, string sContingentTrigger, string sContingentTIF, bool bContingentTime, string sContingentBeginTime, string sContingentEndTime, double dBufferedLimit, object userState) {
            if ((this.PlaceContingentFutureOrderOperationCompleted == null)) {
                this.PlaceContingentFutureOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceContingentFutureOrderOperationCompleted);
            }
            this.InvokeAsync("PlaceContingentFutureOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sContingentSymbol,
                        sContingentDirection,
                        dContingentPrice,
                        sContingentTrigger,
                        sContingentTIF,
                        bContingentTime,
                        sContingentBeginTime,
                        sContingentEndTime,
                        dBufferedLimit}, this.PlaceContingentFutureOrderOperationCompleted, userState);
        }
        
        private void OnPlaceContingentFutureOrderOperationCompleted(object arg) {
            if ((this.PlaceContingentFutureOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceContingentFutureOrderCompleted(this, new PlaceContingentFutureOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceContingentStockOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData PlaceContingentStockOrder(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sContingentSymbol, string sContingentDirection, double dContingentPrice, string sContingentTrigger, string sContingentTIF, bool bContingentTime, string sContingentBeginTime, string sContingentEndTime, double dBufferedLimit) {
            object[] results = this.Invoke("PlaceContingentStockOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sContingentSymbol,
                        sContingentDirection,
                        dContingentPrice,
                        sContingentTrigger,
                        sContingentTIF,
                        bContingentTime,
                        sContingentBeginTime,
                        sContingentEndTime,
                        dBufferedLimit});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceContingentStockOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sContingentSymbol, string sContingentDirection, double dContingentPrice, string sContingentTrigger, string sContingentTIF, bool bContingentTime, string sContingentBeginTime, string sContingentEndTime, double dBufferedLimit) {
            this.PlaceContingentStockOrderAsync(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, sContingentSymbol, sContingentDirection, dContingentPrice, sContingentTrigger, sContingentTIF, bContingentTime, sContingentBeginTime, sContingentEndTime, dBufferedLimit, null);
        }
        
        public void PlaceContingentStockOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sContingentSymbol, string sContingentDirection, double dContingentPrice, string sContingentTrigger, string sContingentTIF, bool bContingentTime, string sContingentBeginTime, string sContingentEndTime, double dBufferedLimit, object userState) {
            if ((this.PlaceContingentStockOrderOperationCompleted == null)) {
                this.PlaceContingentStockOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceContingentStockOrderOperationCompleted);
            }
            this.InvokeAsync("PlaceContingentStockOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sContingentSymbol,
                        sContingentDirection,
                        dContingentPrice,
                        sContingentTrigger,
                        sContingentTIF,
                        bContingentTime,
                        sContingentBeginTime,
                        sContingentEndTime,
                        dBufferedLimit}, this.PlaceContingentStockOrderOperationCompleted, userState);
        }
        
        private void OnPlaceContingentStockOrderOperationCompleted(object arg) {
            if ((this.PlaceContingentStockOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceContingentStockOrderCompleted(this, new PlaceContingentStockOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/CancelSingleOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData CancelSingleOrder(string sSessionID, int lOrderID) {
            object[] results = this.Invoke("CancelSingleOrder", new object[] {
                        sSessionID,
                        lOrderID});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void CancelSingleOrderAsync(string sSessionID, int lOrderID) {
            this.CancelSingleOrderAsync(sSessionID, lOrderID, null);
        }
        
        public void CancelSingleOrderAsync(string sSessionID, int lOrderID, object userState) {
            if ((this.CancelSingleOrderOperationCompleted == null)) {
                this.CancelSingleOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelSingleOrderOperationCompleted);
            }
            this.InvokeAsync("CancelSingleOrder", new object[] {
                        sSessionID,
                        lOrderID}, this.CancelSingleOrderOperationCompleted, userState);
        }
        
        private void OnCancelSingleOrderOperationCompleted(object arg) {
            if ((this.CancelSingleOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelSingleOrderCompleted(this, new CancelSingleOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/CancelReplaceSingleOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData CancelReplaceSingleOrder(string sSessionID, int lOrderID, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice) {
            object[] results = this.Invoke("CancelReplaceSingleOrder", new object[] {
                        sSessionID,
                        lOrderID,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void CancelReplaceSingleOrderAsync(string sSessionID, int lOrderID, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice) {
            this.CancelReplaceSingleOrderAsync(sSessionID, lOrderID, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, null);
        }
        
        public void CancelReplaceSingleOrderAsync(string sSessionID, int lOrderID, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, object userState) {
            if ((this.CancelReplaceSingleOrderOperationCompleted == null)) {
                this.CancelReplaceSingleOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelReplaceSingleOrderOperationCompleted);
            }
            this.InvokeAsync("CancelReplaceSingleOrder", new object[] {
                        sSessionID,
                        lOrderID,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice}, this.CancelReplaceSingleOrderOperationCompleted, userState);
        }
        
        private void OnCancelReplaceSingleOrderOperationCompleted(object arg) {
            if ((this.CancelReplaceSingleOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelReplaceSingleOrderCompleted(this, new CancelReplaceSingleOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/CancelReplaceComboOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData CancelReplaceComboOrder(string sSessionID, int lComboID, double dLimitPrice, string sTIF) {
            object[] results = this.Invoke("CancelReplaceComboOrder", new object[] {
                        sSessionID,
                        lComboID,
                        dLimitPrice,
                        sTIF});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void CancelReplaceComboOrderAsync(string sSessionID, int lComboID, double dLimitPrice, string sTIF) {
            this.CancelReplaceComboOrderAsync(sSessionID, lComboID, dLimitPrice, sTIF, null);
        }
        
        public void CancelReplaceComboOrderAsync(string sSessionID, int lComboID, double dLimitPrice, string sTIF, object userState) {
            if ((this.CancelReplaceComboOrderOperationCompleted == null)) {
                this.CancelReplaceComboOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelReplaceComboOrderOperationCompleted);
            }
            this.InvokeAsync("CancelReplaceComboOrder", new object[] {
                        sSessionID,
                        lComboID,
                        dLimitPrice,
                        sTIF}, this.CancelReplaceComboOrderOperationCompleted, userState);
        }
        
        private void OnCancelReplaceComboOrderOperationCompleted(object arg) {
            if ((this.CancelReplaceComboOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelReplaceComboOrderCompleted(this, new CancelReplaceComboOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/CancelComboOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData CancelComboOrder(string sSessionID, int lComboID) {
            object[] results = this.Invoke("CancelComboOrder", new object[] {
                        sSessionID,
                        lComboID});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void CancelComboOrderAsync(string sSessionID, int lComboID) {
            this.CancelComboOrderAsync(sSessionID, lComboID, null);
        }
        
        public void CancelComboOrderAsync(string sSessionID, int lComboID, object userState) {
            if ((this.CancelComboOrderOperationCompleted == null)) {
                this.CancelComboOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelComboOrderOperationCompleted);
            }
            this.InvokeAsync("CancelComboOrder", new object[] {
                        sSessionID,
                        lComboID}, this.CancelComboOrderOperationCompleted, userState);
        }
        
        private void OnCancelComboOrderOperationCompleted(object arg) {
            if ((this.CancelComboOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelComboOrderCompleted(this, new CancelComboOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceOptionOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData PlaceOptionOrder(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice) {
            object[] results = this.Invoke("PlaceOptionOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceOptionOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice) {
            this.PlaceOptionOrderAsync(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, null);
        }
        
        public void PlaceOptionOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, object userState) {
            if ((this.PlaceOptionOrderOperationCompleted == null)) {
                this.PlaceOptionOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceOptionOrderOperationCompleted);
            }
            this.InvokeAsync("PlaceOptionOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice}, this.PlaceOptionOrderOperationCompleted, userState);
        }
        
        private void OnPlaceOptionOrderOperationCompleted(object arg) {
            if ((this.PlaceOptionOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceOptionOrderCompleted(this, new PlaceOptionOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceOptionOrderWithRoute", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData PlaceOptionOrderWithRoute(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sRoute) {
            object[] results = this.Invoke("PlaceOptionOrderWithRoute", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sRoute});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceOptionOrderWithRouteAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sRoute) {
            this.PlaceOptionOrderWithRouteAsync(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, sRoute, null);
        }
        
        public void PlaceOptionOrderWithRouteAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sRoute, object userState) {
            if ((this.PlaceOptionOrderWithRouteOperationCompleted == null)) {
                this.PlaceOptionOrderWithRouteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceOptionOrderWithRouteOperationCompleted);
            }
            this.InvokeAsync("PlaceOptionOrderWithRoute", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sRoute}, this.PlaceOptionOrderWithRouteOperationCompleted, userState);
        }
        
        private void OnPlaceOptionOrderWithRouteOperationCompleted(object arg) {
            if ((this.PlaceOptionOrderWithRouteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceOptionOrderWithRouteCompleted(this, new PlaceOptionOrderWithRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceContingentOptionOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData PlaceContingentOptionOrder(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sContingentSymbol, string sContingentDirection, double dContingentPrice, string sContingentTrigger, string sContingentTIF, bool bContingentTime, string sContingentBeginTime, string sContingentEndTime, double dBufferedLimit) {
            object[] results = this.Invoke("PlaceContingentOptionOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sContingentSymbol,
                        sContingentDirection,
                        dContingentPrice,
                        sContingentTrigger,
                        sContingentTIF,
                        bContingentTime,
                        sContingentBeginTime,
                        sContingentEndTime,
                        dBufferedLimit});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceContingentOptionOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sContingentSymbol, string sContingentDirection, double dContingentPrice, string sContingentTrigger, string sContingentTIF, bool bContingentTime, string sContingentBeginTime, string sContingentEndTime, double dBufferedLimit) {
            this.PlaceContingentOptionOrderAsync(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, sContingentSymbol, sContingentDirection, dContingentPrice, sContingentTrigger, sContingentTIF, bContingentTime, sContingentBeginTime, sContingentEndTime, dBufferedLimit, null);
        }
        
        public void PlaceContingentOptionOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sContingentSymbol, string sContingentDirection, double dContingentPrice, string sContingentTrigger, string sContingentTIF, bool bContingentTime, string sContingentBeginTime, string sContingentEndTime, double dBufferedLimit, object userState) {
            if ((this.PlaceContingentOptionOrderOperationCompleted == null)) {
                this.PlaceContingentOptionOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceContingentOptionOrderOperationCompleted);
            }
            this.InvokeAsync("PlaceContingentOptionOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sContingentSymbol,
                        sContingentDirection,
                        dContingentPrice,
                        sContingentTrigger,
                        sContingentTIF,
                        bContingentTime,
                        sContingentBeginTime,
                        sContingentEndTime,
                        dBufferedLimit}, this.PlaceContingentOptionOrderOperationCompleted, userState);
        }
        
        private void OnPlaceContingentOptionOrderOperationCompleted(object arg) {
            if ((this.PlaceContingentOptionOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceContingentOptionOrderCompleted(this, new PlaceContingentOptionOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceTrailingStopOptionOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData PlaceTrailingStopOptionOrder(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sTrailSymbol, string sTrailDirection, double dTrailAmount, string sTrailType, string sTrailTrigger, string sTrailTIF, bool bTrailTime, string sTrailBeginTime, string sTrailEndTime, double dBufferedLimit) {
            object[] results = this.Invoke("PlaceTrailingStopOptionOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sTrailSymbol,
                        sTrailDirection,
                        dTrailAmount,
                        sTrailType,
                        sTrailTrigger,
                        sTrailTIF,
                        bTrailTime,
                        sTrailBeginTime,
                        sTrailEndTime,
                        dBufferedLimit});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceTrailingStopOptionOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sTrailSymbol, string sTrailDirection, double dTrailAmount, string sTrailType, string sTrailTrigger, string sTrailTIF, bool bTrailTime, string sTrailBeginTime, string sTrailEndTime, double dBufferedLimit) {
            this.PlaceTrailingStopOptionOrderAsync(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, sTrailSymbol, sTrailDirection, dTrailAmount, sTrailType, sTrailTrigger, sTrailTIF, bTrailTime, sTrailBeginTime, sTrailEndTime, dBufferedLimit, null);
        }
        
        public void PlaceTrailingStopOptionOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sTrailSymbol, string sTrailDirection, double dTrailAmount, string sTrailType, string sTrailTrigger, string sTrailTIF, bool bTrailTime, string sTrailBeginTime, string sTrailEndTime, double dBufferedLimit, object userState) {
            if ((this.PlaceTrailingStopOptionOrderOperationCompleted == null)) {
                this.PlaceTrailingStopOptionOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceTrailingStopOptionOrderOperationCompleted);
            }
            this.InvokeAsync("PlaceTrailingStopOptionOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sTrailSymbol,
                        sTrailDirection,
                        dTrailAmount,
                        sTrailType,
                        sTrailTrigger,
                        sTrailTIF,
                        bTrailTime,
                        sTrailBeginTime,
                        sTrailEndTime,
                        dBufferedLimit}, this.PlaceTrailingStopOptionOrderOperationCompleted, userState);
        }
        
        private void OnPlaceTrailingStopOptionOrderOperationCompleted(object arg) {
            if ((this.PlaceTrailingStopOptionOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceTrailingStopOptionOrderCompleted(this, new PlaceTrailingStopOptionOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceMultiLegOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData PlaceMultiLegOrder(string sSessionID, string[] sSymbol, string[] sAction, double[] dQty, string sTIF, string sOrderType, double dLimitPrice, string sStrategyType) {
            object[] results = this.Invoke("PlaceMultiLegOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        sOrderType,
                        dLimitPrice,
                        sStrategyType});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceMultiLegOrderAsync(string sSessionID, string[] sSymbol, string[] sAction, double[] dQty, string sTIF, string sOrderType, double dLimitPrice, string sStrategyType) {
            this.PlaceMultiLegOrderAsync(sSessionID, sSymbol, sAction, dQty, sTIF, sOrderType, dLimitPrice, sStrategyType, null);
        }
        
        public void PlaceMultiLegOrderAsync(string sSessionID, string[] sSymbol, string[] sAction, double[] dQty, string sTIF, string sOrderType, double dLimitPrice, string sStrategyType, object userState) {
            if ((this.PlaceMultiLegOrderOperationCompleted == null)) {
                this.PlaceMultiLegOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceMultiLegOrderOperationCompleted);
            }
            this.InvokeAsync("PlaceMultiLegOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        sOrderType,
                        dLimitPrice,
                        sStrategyType}, this.PlaceMultiLegOrderOperationCompleted, userState);
        }
        
        private void OnPlaceMultiLegOrderOperationCompleted(object arg) {
            if ((this.PlaceMultiLegOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceMultiLegOrderCompleted(this, new PlaceMultiLegOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceSpreadOrder", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData PlaceSpreadOrder(string sSessionID, string[] sSymbol, string[] sAction, double[] dQty, string sTIF, string sOrderType, double dLimitPrice) {
            object[] results = this.Invoke("PlaceSpreadOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        sOrderType,
                        dLimitPrice});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceSpreadOrderAsync(string sSessionID, string[] sSymbol, string[] sAction, double[] dQty, string sTIF, string sOrderType, double dLimitPrice) {
            this.PlaceSpreadOrderAsync(sSessionID, sSymbol, sAction, dQty, sTIF, sOrderType, dLimitPrice, null);
        }
        
        public void PlaceSpreadOrderAsync(string sSessionID, string[] sSymbol, string[] sAction, double[] dQty, string sTIF, string sOrderType, double dLimitPrice, object userState) {
            if ((this.PlaceSpreadOrderOperationCompleted == null)) {
                this.PlaceSpreadOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceSpreadOrderOperationCompleted);
            }
            this.InvokeAsync("PlaceSpreadOrder", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        sOrderType,
                        dLimitPrice}, this.PlaceSpreadOrderOperationCompleted, userState);
        }
        
        private void OnPlaceSpreadOrderOperationCompleted(object arg) {
            if ((this.PlaceSpreadOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceSpreadOrderCompleted(this, new PlaceSpreadOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/PlaceTrailingStopStockOrderWithRoute", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utOrderReturnData PlaceTrailingStopStockOrderWithRoute(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sTrailSymbol, string sTrailDirection, double dTrailAmount, string sTrailType, string sTrailTrigger, string sTrailTIF, bool bTrailTime, string sTrailBeginTime, string sTrailEndTime, double dBufferedLimit, string sRoute, string sCheckAction) {
            object[] results = this.Invoke("PlaceTrailingStopStockOrderWithRoute", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sTrailSymbol,
                        sTrailDirection,
                        dTrailAmount,
                        sTrailType,
                        sTrailTrigger,
                        sTrailTIF,
                        bTrailTime,
                        sTrailBeginTime,
                        sTrailEndTime,
                        dBufferedLimit,
                        sRoute,
                        sCheckAction});
            return ((utOrderReturnData)(results[0]));
        }
        
        public void PlaceTrailingStopStockOrderWithRouteAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sTrailSymbol, string sTrailDirection, double dTrailAmount, string sTrailType, string sTrailTrigger, string sTrailTIF, bool bTrailTime, string sTrailBeginTime, string sTrailEndTime, double dBufferedLimit, string sRoute, string sCheckAction) {
            this.PlaceTrailingStopStockOrderWithRouteAsync(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, sTrailSymbol, sTrailDirection, dTrailAmount, sTrailType, sTrailTrigger, sTrailTIF, bTrailTime, sTrailBeginTime, sTrailEndTime, dBufferedLimit, sRoute, sCheckAction, null);
        }
        
        public void PlaceTrailingStopStockOrderWithRouteAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sTrailSymbol, string sTrailDirection, double dTrailAmount, string sTrailType, string sTrailTrigger, string sTrailTIF, bool bTrailTime, string sTrailBeginTime, string sTrailEndTime, double dBufferedLimit, string sRoute, string sCheckAction, object userState) {
            if ((this.PlaceTrailingStopStockOrderWithRouteOperationCompleted == null)) {
                this.PlaceTrailingStopStockOrderWithRouteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceTrailingStopStockOrderWithRouteOperationCompleted);
            }
            this.InvokeAsync("PlaceTrailingStopStockOrderWithRoute", new object[] {
                        sSessionID,
                        sSymbol,
                        sAction,
                        dQty,
                        sTIF,
                        bAON,
                        sOrderType,
                        dLimitPrice,
                        dStopPrice,
                        sTrailSymbol,
                        sTrailDirection,
                        dTrailAmount,
                        sTrailType,
                        sTrailTrigger,
                        sTrailTIF,
                        bTrailTime,
                        sTrailBeginTime,
                        sTrailEndTime,
                        dBufferedLimit,
                        sRoute,
                        sCheckAction}, this.PlaceTrailingStopStockOrderWithRouteOperationCompleted, userState);
        }
        
        private void OnPlaceTrailingStopStockOrderWithRouteOperationCompleted(object arg) {
            if ((this.PlaceTrailingStopStockOrderWithRouteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceTrailingStopStockOrderWithRouteCompleted(this, new PlaceTrailingStopStockOrderWithRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvaren.garneto.com/GetFuturesData", RequestNamespace="http://zenvaren.garneto.com", ResponseNamespace="http://zenvaren.garneto.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utFuturesDataResults GetFuturesData(string sSessionID, string sSymbol) {
            object[] results = this.Invoke("GetFuturesData", new object[] {
                        sSessionID,
                        sSymbol});
            return ((utFuturesDataResults)(results[0]));
        }
        
        public void GetFuturesDataAsync(string sSessionID, string sSymbol) {
            this.GetFuturesDataAsync(sSessionID, sSymbol, null);
        }
        
        public void GetFuturesDataAsync(string sSessionID, string sSymbol, object userState) {
            if ((this.GetFuturesDataOperationCompleted == null)) {
                this.GetFuturesDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFuturesDataOperationCompleted);
            }
            this.InvokeAsync("GetFuturesData", new object[] {
                        sSessionID,
                        sSymbol}, this.GetFuturesDataOperationCompleted, userState);
        }
        
        private void OnGetFuturesDataOperationCompleted(object arg) {
            if ((this.GetFuturesDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFuturesDataCompleted(this, new GetFuturesDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
}
