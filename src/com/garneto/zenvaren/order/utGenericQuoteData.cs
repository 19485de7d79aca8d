namespace SyreLor.OrderEntry.com.garneto.zenvaren.order {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public partial class utGenericQuoteData {
        
        private string symbolField;
        
        private double lastSaleField;
        
        private long lastSaleSizeField;
        
        private double openPriceField;
        
        private long openSizeField;
        
        private double dayHighField;
        
        private long dayHighSizeField;
        
        private double dayLowField;
        
        private long dayLowSizeField;
        
        private double closePriceField;
        
        private long closeSizeField;
        
        private double bidField;
        
        private long bidSizeField;
        
        private double askField;
        
        private long askSizeField;
        
        private long openInterestField;
        
        private long volumeField;
        
        private System.DateTime lastSaleTimeField;
        
        private System.DateTime askTimeField;
        
        private System.DateTime bidTimeField;
        
        private long bidVolumeField;
        
        private long askVolumeField;
        
        private string sErrorField;
        
        private string sQuoteTypeField;
        
        private string symbolDescrField;
        
        public string Symbol {
            get {
                return this.symbolField;
            }
            set {
                this.symbolField = value;
            }
        }
        
        public double LastSale {
            get {
                return this.lastSaleField;
            }
            set {
                this.lastSaleField = value;
            }
        }
        
        public long LastSaleSize {
            get {
                return this.lastSaleSizeField;
            }
            set {
                this.lastSaleSizeField = value;
            }
        }
        
        public double OpenPrice {
            get {
                return this.openPriceField;
            }
            set {
                this.openPriceField = value;
            }
        }
        
        public long OpenSize {
            get {
                return this.openSizeField;
            }
            set {
                this.openSizeField = value;
            }
        }
        
        public double DayHigh {
            get {
                return this.dayHighField;
            }
            set {
                this.dayHighField = value;
            }
        }
        
        public long DayHighSize {
            get {
                return this.dayHighSizeField;
            }
            set {
                this.dayHighSizeField = value;
            }
        }
        
        public double DayLow {
            get {
                return this.dayLowField;
            }
            set {
                this.dayLowField = value;
            }
        }
        
        public long DayLowSize {
            get {
                return this.dayLowSizeField;
            }
            set {
                this.dayLowSizeField = value;
            }
        }
        
        public double ClosePrice {
            get {
                return this.closePriceField;
            }
            set {
                this.closePriceField = value;
            }
        }
        
        public long CloseSize {
            get {
                return this.closeSizeField;
            }
            set {
                this.closeSizeField = value;
            }
        }
        
        public double Bid {
            get {
                return this.bidField;
            }
            set {
                this.bidField = value;
            }
        }
        
        public long BidSize {
            get {
                return this.bidSizeField;
            }
            set {
                this.bidSizeField = value;
            }
        }
        
        public double Ask {
            get {
                return this.askField;
            }
            set {
                this.askField = value;
            }
        }
        
        public long AskSize {
            get {
                return this.askSizeField;
            }
            set {
                this.askSizeField = value;
            }
        }
        
        public long OpenInterest {
            get {
                return this.openInterestField;
            }
            set {
                this.openInterestField = value;
            }
        }
        
        public long Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
        
        public System.DateTime LastSaleTime {
            get {
                return this.lastSaleTimeField;
            }
            set {
                this.lastSaleTimeField = value;
            }
        }
        
        public System.DateTime AskTime {
            get {
                return this.askTimeField;
            }
            set {
                this.askTimeField = value;
            }
        }
        
        public System.DateTime BidTime {
            get {
                return this.bidTimeField;
            }
            set {
                this.bidTimeField = value;
            }
        }
        
        public long BidVolume {
            get {
                return this.bidVolumeField;
            }
            set {
                this.bidVolumeField = value;
            }
        }
        
        public long AskVolume {
            get {
                return this.askVolumeField;
            }
            set {
                this.askVolumeField = value;
            }
        }
        
        public string sError {
            get {
                return this.sErrorField;
            }
            set {
                this.sErrorField = value;
            }
        }
        
        public string sQuoteType {
            get {
                return this.sQuoteTypeField;
            }
            set {
                this.sQuoteTypeField = value;
            }
        }
        
        public string SymbolDescr {
            get {
                return this.symbolDescrField;
            }
            set {
                this.symbolDescrField = value;
            }
        }
    }
}
