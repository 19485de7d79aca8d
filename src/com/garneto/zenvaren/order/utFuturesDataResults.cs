namespace SyreLor.OrderEntry.com.garneto.zenvaren.order {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public partial class utFuturesDataResults {
        
        private string errorMsgField;
        
        private int errorCodeField;
        
        private string symbolField;
        
        private string productDescriptionField;
        
        private string exchangeField;
        
        private double contractSizeField;
        
        private double tickSizeField;
        
        private string localCodeField;
        
        private double marginRequirementsField;
        
        private int expirationMonthField;
        
        private int expirationYearField;
        
        private string underlyingSymbolField;
        
        private double exchangeFeeField;
        
        private double marginMaintenanceField;
        
        public string ErrorMsg {
            get {
                return this.errorMsgField;
            }
            set {
                this.errorMsgField = value;
            }
        }
        
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        public string Symbol {
            get {
                return this.symbolField;
            }
            set {
                this.symbolField = value;
            }
        }
        
        public string ProductDescription {
            get {
                return this.productDescriptionField;
            }
            set {
                this.productDescriptionField = value;
            }
        }
        
        public string Exchange {
            get {
                return this.exchangeField;
            }
            set {
                this.exchangeField = value;
            }
        }
        
        public double ContractSize {
            get {
                return this.contractSizeField;
            }
            set {
                this.contractSizeField = value;
            }
        }
        
        public double TickSize {
            get {
                return this.tickSizeField;
            }
            set {
                this.tickSizeField = value;
            }
        }
        
        public string LocalCode {
            get {
                return this.localCodeField;
            }
            set {
                this.localCodeField = value;
            }
        }
        
        public double MarginRequirements {
            get {
                return this.marginRequirementsField;
            }
            set {
                this.marginRequirementsField = value;
            }
        }
        
        public int ExpirationMonth {
            get {
                return this.expirationMonthField;
            }
            set {
                this.expirationMonthField = value;
            }
        }
        
        public int ExpirationYear {
            get {
                return this.expirationYearField;
            }
            set {
                this.expirationYearField = value;
            }
        }
        
        public string UnderlyingSymbol {
            get {
                return this.underlyingSymbolField;
            }
            set {
                this.underlyingSymbolField = value;
            }
        }
        
        public double ExchangeFee {
            get {
                return this.exchangeFeeField;
            }
            set {
                this.exchangeFeeField = value;
            }
        }
        
        public double MarginMaintenance {
            get {
                return this.marginMaintenanceField;
            }
            set {
                this.marginMaintenanceField = value;
            }
        }
    }
}
