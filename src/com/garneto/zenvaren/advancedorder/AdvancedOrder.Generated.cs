namespace SyreLor.OrderEntry.com.garneto.zenvaren.advancedorder {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AdvancedOrderSoap", Namespace="http://tempuri.org/OPXSAccount/AdvancedOrder")]
    public class AdvancedOrder : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback PlaceGenericOCOOTOOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceCNTOOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceTrailingStopStockOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceContingentStockOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceContingentOptionOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceTrailingStopOptionOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceTrailingStopStockOrderWithRouteOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public AdvancedOrder() {
            this.Url = global::SyreLor.OrderEntry.Properties.Settings.Default.AlsaNo_com_garneto_zenvaren_advancedorder_AdvancedOrder;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event PlaceGenericOCOOTOOrderCompletedEventHandler PlaceGenericOCOOTOOrderCompleted;
        
        /// <remarks/>
        public event PlaceCNTOOrderCompletedEventHandler PlaceCNTOOrderCompleted;
        
        /// <remarks/>
        public event PlaceTrailingStopStockOrderCompletedEventHandler PlaceTrailingStopStockOrderCompleted;
        
        /// <remarks/>
        public event PlaceContingentStockOrderCompletedEventHandler PlaceContingentStockOrderCompleted;
        
        /// <remarks/>
        public event PlaceContingentOptionOrderCompletedEventHandler PlaceContingentOptionOrderCompleted;
        
        /// <remarks/>
        public event PlaceTrailingStopOptionOrderCompletedEventHandler PlaceTrailingStopOptionOrderCompleted;
        
        /// <remarks/>
        public event PlaceTrailingStopStockOrderWithRouteCompletedEventHandler PlaceTrailingStopStockOrderWithRouteCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OPXSAccount/AdvancedOrder/PlaceGenericOCOOTOOrder", RequestNamespace="http://tempuri.org/OPXSAccount/AdvancedOrder", ResponseNamespace="http://tempuri.org/OPXSAccount/AdvancedOrder", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utAdvancedOrderReturnData PlaceGenericOCOOTOOrder(string sSessionID, string sAdvancedOrderType, string sFirstOrderSymbol, string sSecondOrderSymbol, string sFirstOrderAction, string sSecondOrderAction, string sFirstOrderQty, string sSecondOrderQty, string sFirstOrderQtyType, string sSecondOrderQtyType, string sFirstOrderAON, string sSecondOrderAON, string sFirstOrderTIF, string sSecondOrderTIF, string sFirstOrderType, string sSecondOrderType, string sFirstOrderLimitPrice, string sSecondOrderLimitPrice, string sFirstOrderStopPrice, string sSecondOrderStopPrice, string sFirstOrderRoute, string sSecondOrderRoute, string sCheckAction, string sForeignMarketID, string sExtraFiled1, string sExtraFiled2, string sExtraFiled3) {
            object[] results = this.Invoke("PlaceGenericOCOOTOOrder", new object[] {
                        sSessionID,
                        sAdvancedOrderType,
                        sFirstOrderSymbol,
                        sSecondOrderSymbol,
                        sFirstOrderAction,
                        sSecondOrderAction,
                        sFirstOrderQty,
                        sSecondOrderQty,
                        sFirstOrderQtyType,
                        sSecondOrderQtyType,
                        sFirstOrderAON,
                        sSecondOrderAON,
                        sFirstOrderTIF,
                        sSecondOrderTIF,
                        sFirstOrderType,
                        sSecondOrderType,
                        sFirstOrderLimitPrice,
                        sSecondOrderLimitPrice,
                        sFirstOrderStopPrice,
                        sSecondOrderStopPrice,
                        sFirstOrderRoute,
                        sSecondOrderRoute,
                        sCheckAction,
                        sForeignMarketID,
                        sExtraFiled1,
                        sExtraFiled2,
                        sExtraFiled3});
            return ((utAdvancedOrderReturnData)(results[0]));
        }
        
        /// <remarks/>
        public void PlaceGenericOCOOTOOrderAsync(string sSessionID, string sAdvancedOrderType, string sFirstOrderSymbol, string sSecondOrderSymbol, string sFirstOrderAction, string sSecondOrderAction, string sFirstOrderQty, string sSecondOrderQty, string sFirstOrderQtyType, string sSecondOrderQtyType, string sFirstOrderAON, string sSecondOrderAON, string sFirstOrderTIF, string sSecondOrderTIF, string sFirstOrderType, string sSecondOrderType, string sFirstOrderLimitPrice, string sSecondOrderLimitPrice, string sFirstOrderStopPrice, string sSecondOrderStopPrice, string sFirstOrderRoute, string sSecondOrderRoute, string sCheckAction, string sForeignMarketID, string sExtraFiled1, string sExtraFiled2, string sExtraFiled3) {
            this.PlaceGenericOCOOTOOrderAsync(sSessionID, sAdvancedOrderType, sFirstOrderSymbol, sSecondOrderSymbol, sFirstOrderAction, sSecondOrderAction, sFirstOrderQty, sSecondOrderQty, sFirstOrderQtyType, sSecondOrderQtyType, sFirstOrderAON, sSecondOrderAON, sFirstOrderTIF, sSecondOrderTIF, sFirstOrderType, sSecondOrderType, sFirstOrderLimitPrice, sSecondOrderLimitPrice, sFirstOrderStopPrice, sSecondOrderStopPrice, sFirstOrderRoute, sSecondOrderRoute, sCheckAction, sForeignMarketID, sExtraFiled1, sExtraFiled2, sExtraFiled3, null);
        }
        
        /// <remarks/>
        public void PlaceGenericOCOOTOOrderAsync(string sSessionID, string sAdvancedOrderType, string sFirstOrderSymbol, string sSecondOrderSymbol, string sFirstOrderAction, string sSecondOrderAction, string sFirstOrderQty, string sSecondOrderQty, string sFirstOrderQtyType, string sSecondOrderQtyType, string sFirstOrderAON, string sSecondOrderAON, string sFirstOrderTIF, string sSecondOrderTIF, string sFirstOrderType, string sSecondOrderType, string sFirstOrderLimitPrice, string sSecondOrderLimitPrice, string sFirstOrderStopPrice, string sSecondOrderStopPrice, string sFirstOrderRoute, string sSecondOrderRoute, string sCheckAction, string sForeignMarketID, string sExtraFiled1, string sExtraFiled2, string sExtraFiled3, object userState) {
            if ((this.PlaceGenericOCOOTOOrderOperationCompleted == null)) {
                this.PlaceGenericOCOOTOOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceGenericOCOOTOOrderOperationCompleted);
            }
            this.InvokeAsync("PlaceGenericOCOOTOOrder", new object[] {
                        sSessionID,
                        sAdvancedOrderType,
                        sFirstOrderSymbol,
                        sSecondOrderSymbol,
                        sFirstOrderAction,
                        sSecondOrderAction,
                        sFirstOrderQty,
                        sSecondOrderQty,
                        sFirstOrderQtyType,
                        sSecondOrderQtyType,
                        sFirstOrderAON,
                        sSecondOrderAON,
                        sFirstOrderTIF,
                        sSecondOrderTIF,
                        sFirstOrderType,
                        sSecondOrderType,
                        sFirstOrderLimitPrice,
                        sSecondOrderLimitPrice,
                        sFirstOrderStopPrice,
                        sSecondOrderStopPrice,
                        sFirstOrderRoute,
                        sSecondOrderRoute,
                        sCheckAction,
                        sForeignMarketID,
                        sExtraFiled1,
                        sExtraFiled2,
                        sExtraFiled3}, this.PlaceGenericOCOOTOOrderOperationCompleted, userState);
        }
        
        private void OnPlaceGenericOCOOTOOrderOperationCompleted(object arg) {
            if ((this.PlaceGenericOCOOTOOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceGenericOCOOTOOrderCompleted(this, new PlaceGenericOCOOTOOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OPXSAccount/AdvancedOrder/PlaceCNTOOrder", RequestNamespace="http://tempuri.org/OPXSAccount/AdvancedOrder", ResponseNamespace="http://tempuri.org/OPXSAccount/AdvancedOrder", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public utAdvancedOrderReturnData PlaceCNTOOrder(string sSessionID, string sAdvancedOrderType, string sFirstOrderSymbol, string sSecondOrderSymbol, string sFirstOrderAction, string sSecondOrderAction, string sFirstOrderQty, string sSecondOrderQty, string sFirstOrderQtyType, string sSecondOrderQtyType, string sFirstOrderAON, string sSecondOrderAON, string sFirstOrderTIF, string sSecondOrderTIF, string sFirstOrderType, string sSecondOrderType, string sFirstOrderLimitPrice, string sSecondOrderLimitPrice, string sFirstOrderStopPrice, string sSecondOrderStopPrice, string sFirstOrderRoute, string sSecondOrderRoute, string sCheckAction, string sForeignMarketID, string sContingentSymbol, string sContingentDirection, double dContingentPrice, string sContingentTrigger, string sContingentTIF, bool bContingentTime, string sContingentBeginTime, string sContingentEndTime, double dBufferedLimit, string sExtraFiled1, string sExtraFiled2, string sExtraFiled3) {
            object[] results = this.Invoke("PlaceCNTOOrder", new object[] {
                        sSessionID,
                        sAdvancedOrderType,
                        sFirstOrderSymbol,
                        sSecondOrderSymbol,
                        sFirstOrderAction,
                        sSecondOrderAction,
                        sFirstOrderQty,
                        sSecondOrderQty,
                        sFirstOrderQtyType,
                        sSecondOrderQtyType,
                        sFirstOrderAON,
                        sSecondOrderAON,
                        sFirstOrderTIF,
                        sSecondOrderTIF,
                        sFirstOrderType,
                        sSecondOrderType,
                        sFirstOrderLimitPrice,
                        sSecondOrderLimitPrice,
                        sFirstOrderStopPrice,
                        sSecondOrderStopPrice,
                        sFirstOrderRoute,
                        sSecondOrderRoute,
                        sCheckAction,
                        sForeignMarketID,
                        sContingentSymbol,
                        sContingentDirection,
                        dContingentPrice,
                        sContingentTrigger,
                        sContingentTIF,
                        bContingentTime,
                        sContingentBeginTime,
                        sContingentEndTime,
                        dBufferedLimit,
                        sExtraFiled1,
                        sExtraFiled2,
                        sExtraFiled3});
            return ((utAdvancedOrderReturnData)(results[0]));
        }
        
        /// <remarks/>
        public void PlaceCNTOOrderAsync(string sSessionID, string sAdvancedOrderType, string sFirstOrderSymbol, string sSecondOrderSymbol, string sFirstOrderAction, string sSecondOrderAction, string sFirstOrderQty, string sSecondOrderQty, string sFirstOrderQtyType, string sSecondOrderQtyType, string sFirstOrderAON, string sSecondOrderAON, string sFirstOrderTIF, string sSecondOrderTIF, string sFirstOrderType, string sSecondOrderType, string sFirstOrderLimitPrice, string sSecondOrderLimitPrice, string sFirstOrderStopPrice, string sSecondOrderStopPrice, string sFirstOrderRoute, string sSecondOrderRoute, string sCheckAction, string sForeignMarketID, string sContingentSymbol, string sContingentDirection, double dContingentPrice, string sContingentTrigger, string sContingentTIF, bool bContingentTime, string sContingentBeginTime, string sContingentEndTime, double dBufferedLimit, string sExtraFiled1, string sExtraFiled2, string sExtraFiled3) {
            this.PlaceCNTOOrderAsync(sSessionID, sAdvancedOrderType, sFirstOrderSymbol, sSecondOrderSymbol, sFirstOrderAction, sSecondOrderAction, sFirstOrderQty, sSecondOrderQty, sFirstOrderQtyType, sSecondOrderQtyType, sFirstOrderAON, sSecondOrderAON, sFirstOrderTIF, sSecondOrderTIF, sFirstOrderType, sSecondOrderType, sFirstOrderLimitPrice, sSecondOrderLimitPrice, sFirstOrderStopPrice, sSecondOrderStopPrice, sFirstOrderRoute, sSecondOrderRoute, sCheckAction, sForeignMarketID, sContingentSymbol, sContingentDirection, dContingentPrice, sContingentTrigger, sContingentTIF, bContingentTime, sContingentBeginTime, sContingentEndTime, dBufferedLimit, sExtraFiled1, sExtraFiled2, sExtraFiled3, null);
        }
        
        /// <remarks/>
        public void PlaceCNTOOrderAsync(string sSessionID, string sAdvancedOrderType, string sFirstOrderSymbol, string sSecondOrderSymbol, string sFirstOrderAction, string sSecondOrderAction, string sFirstOrderQty, string sSecondOrderQty, string sFirstOrderQtyType, string sSecondOrderQtyType, string sFirstOrderAON, string sSecondOrderAON, string sFirstOrderTIF, string sSecondOrderTIF, string sFirstOrderType, string sSecondOrderType, string sFirstOrderLimitPrice, string sSecondOrderLimitPrice, string sFirstOrderStopPrice, string sSecondOrderStopPrice, string sFirstOrderRoute, string sSecondOrderRoute, string sCheckAction, string sForeignMarketID, string sContingentSymbol, string sContingentDirection, double dContingentPrice, string sContingentTrigger, string sContingentTIF, bool bContingentTime, string sContingentBeginTime, string sContingentEndTime, double dBufferedLimit, string sExtraFiled1, string sExtraFiled2, string sExtraFiled3, object userState) {
            if ((this.PlaceCNTOOrderOperationCompleted == null)) {
                this.PlaceCNTOOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceCNTOOrderOperationCompleted);
            }
            this.InvokeAsync("PlaceCNTOOrder", new object[] {
                        sSessionID,
                        sAdvancedOrderType,
                        sFirstOrderSymbol,
                        sSecondOrderSymbol,
                        sFirstOrderAction,
                        sSecondOrderAction,
                        sFirstOrderQty,
                        sSecondOrderQty,
                        sFirstOrderQtyType,
                        sSecondOrderQtyType,
                        sFirstOrderAON,
                        sSecondOrderAON,
                        sFirstOrderTIF,
                        sSecondOrderTIF,
                        sFirstOrderType,
                        sSecondOrderType,
                        sFirstOrderLimitPrice,
                        sSecondOrderLimitPrice,
                        sFirstOrderStopPrice,
                        sSecondOrderStopPrice,
                        sFirstOrderRoute,
                        sSecondOrderRoute,
                        sCheckAction,
                        sForeignMarketID,
                        sContingentSymbol,
                        sContingentDirection,
                        dContingentPrice,
                        sContingentTrigger,
                        sContingentTIF,
                        bContingentTime,
                        sContingentBeginTime,
                        sContingentEndTime,
                        dBufferedLimit,
                        sExtraFiled1,
                        sExtraFiled2,
                        sExtraFiled3}, this.PlaceCNTOOrderOperationCompleted, userState);
        }
        
        private void OnPlaceCNTOOrderOperationCompleted(object arg) {
            if ((this.PlaceCNTOOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceCNTOOrderCompleted(this, new PlaceCNTOOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OPXSAccount/AdvancedOrder/PlaceTrailingStopStockOrder", RequestNamespace="http://tempuri.org/OPXSAccount/AdvancedOrder", ResponseNamespace="http://tempuri.org/OPXSAccount/AdvancedOrder", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        /// <remarks/>
        public void PlaceTrailingStopStockOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sTrailSymbol, string sTrailDirection, double dTrailAmount, string sTrailType, string sTrailTrigger, string sTrailTIF, bool bTrailTime, string sTrailBeginTime, string sTrailEndTime, double dBufferedLimit) {
            this.PlaceTrailingStopStockOrderAsync(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, sTrailSymbol, sTrailDirection, dTrailAmount, sTrailType, sTrailTrigger, sTrailTIF, bTrailTime, sTrailBeginTime, sTrailEndTime, dBufferedLimit, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OPXSAccount/AdvancedOrder/PlaceContingentStockOrder", RequestNamespace="http://tempuri.org/OPXSAccount/AdvancedOrder", ResponseNamespace="http://tempuri.org/OPXSAccount/AdvancedOrder", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        /// <remarks/>
        public void PlaceContingentStockOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sContingentSymbol, string sContingentDirection, double dContingentPrice, string sContingentTrigger, string sContingentTIF, bool bContingentTime, string sContingentBeginTime, string sContingentEndTime, double dBufferedLimit) {
            this.PlaceContingentStockOrderAsync(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, sContingentSymbol, sContingentDirection, dContingentPrice, sContingentTrigger, sContingentTIF, bContingentTime, sContingentBeginTime, sContingentEndTime, dBufferedLimit, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OPXSAccount/AdvancedOrder/PlaceContingentOptionOrder", RequestNamespace="http://tempuri.org/OPXSAccount/AdvancedOrder", ResponseNamespace="http://tempuri.org/OPXSAccount/AdvancedOrder", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        /// <remarks/>
        public void PlaceContingentOptionOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sContingentSymbol, string sContingentDirection, double dContingentPrice, string sContingentTrigger, string sContingentTIF, bool bContingentTime, string sContingentBeginTime, string sContingentEndTime, double dBufferedLimit) {
            this.PlaceContingentOptionOrderAsync(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, sContingentSymbol, sContingentDirection, dContingentPrice, sContingentTrigger, sContingentTIF, bContingentTime, sContingentBeginTime, sContingentEndTime, dBufferedLimit, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OPXSAccount/AdvancedOrder/PlaceTrailingStopOptionOrder", RequestNamespace="http://tempuri.org/OPXSAccount/AdvancedOrder", ResponseNamespace="http://tempuri.org/OPXSAccount/AdvancedOrder", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        /// <remarks/>
        public void PlaceTrailingStopOptionOrderAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sTrailSymbol, string sTrailDirection, double dTrailAmount, string sTrailType, string sTrailTrigger, string sTrailTIF, bool bTrailTime, string sTrailBeginTime, string sTrailEndTime, double dBufferedLimit) {
            this.PlaceTrailingStopOptionOrderAsync(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, sTrailSymbol, sTrailDirection, dTrailAmount, sTrailType, sTrailTrigger, sTrailTIF, bTrailTime, sTrailBeginTime, sTrailEndTime, dBufferedLimit, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OPXSAccount/AdvancedOrder/PlaceTrailingStopStockOrderWithRoute", RequestNamespace="http://tempuri.org/OPXSAccount/AdvancedOrder", ResponseNamespace="http://tempuri.org/OPXSAccount/AdvancedOrder", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        /// <remarks/>
        public void PlaceTrailingStopStockOrderWithRouteAsync(string sSessionID, string sSymbol, string sAction, double dQty, string sTIF, bool bAON, string sOrderType, double dLimitPrice, double dStopPrice, string sTrailSymbol, string sTrailDirection, double dTrailAmount, string sTrailType, string sTrailTrigger, string sTrailTIF, bool bTrailTime, string sTrailBeginTime, string sTrailEndTime, double dBufferedLimit, string sRoute, string sCheckAction) {
            this.PlaceTrailingStopStockOrderWithRouteAsync(sSessionID, sSymbol, sAction, dQty, sTIF, bAON, sOrderType, dLimitPrice, dStopPrice, sTrailSymbol, sTrailDirection, dTrailAmount, sTrailType, sTrailTrigger, sTrailTIF, bTrailTime, sTrailBeginTime, sTrailEndTime, dBufferedLimit, sRoute, sCheckAction, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
