namespace SyreLor.OrderEntry.com.garneto.zenvaren.account {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CAppLogin))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public abstract class BaseType {
        
        private string sessionIDField;
        
        private string accountNumField;
        
        private int accountIDField;
        
        public string SessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
        
        public string AccountNum {
            get {
                return this.accountNumField;
            }
            set {
                this.accountNumField = value;
            }
        }
        
        public int AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public class CAppLogin : BaseType {
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string errorMsgField;
        
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string ErrorMsg {
            get {
                return this.errorMsgField;
            }
            set {
                this.errorMsgField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public class CServOrderBookLegs {
        
        private string symbolField;
        
        private string symbolDescrField;
        
        private string optionRootField;
        
        private decimal quantityField;
        
        private string putOrCallField;
        
        private string strikePriceField;
        
        private string expMonthField;
        
        private string expYearField;
        
        private string actionField;
        
        public string Symbol {
            get {
                return this.symbolField;
            }
            set {
                this.symbolField = value;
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
        
        public string OptionRoot {
            get {
                return this.optionRootField;
            }
            set {
                this.optionRootField = value;
            }
        }
        
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public string PutOrCall {
            get {
                return this.putOrCallField;
            }
            set {
                this.putOrCallField = value;
            }
        }
        
        public string StrikePrice {
            get {
                return this.strikePriceField;
            }
            set {
                this.strikePriceField = value;
            }
        }
        
        public string ExpMonth {
            get {
                return this.expMonthField;
            }
            set {
                this.expMonthField = value;
            }
        }
        
        public string ExpYear {
            get {
                return this.expYearField;
            }
            set {
                this.expYearField = value;
            }
        }
        
        public string Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public class CServOrderBook {
        
        private long orderBookIdField;
        
        private int sourceIdField;
        
        private string seqIdField;
        
        private string bidField;
        
        private string askField;
        
        private double widthField;
        
        private CServOrderBookLegs[] orderBookLegsField;
        
        private string strategyField;
        
        private string messageField;
        
        public long OrderBookId {
            get {
                return this.orderBookIdField;
            }
            set {
                this.orderBookIdField = value;
            }
        }
        
        public int SourceId {
            get {
                return this.sourceIdField;
            }
            set {
                this.sourceIdField = value;
            }
        }
        
        public string SeqId {
            get {
                return this.seqIdField;
            }
            set {
                this.seqIdField = value;
            }
        }
        
        public string Bid {
            get {
                return this.bidField;
            }
            set {
                this.bidField = value;
            }
        }
        
        public string Ask {
            get {
                return this.askField;
            }
            set {
                this.askField = value;
            }
        }
        
        public double Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        public CServOrderBookLegs[] OrderBookLegs {
            get {
                return this.orderBookLegsField;
            }
            set {
                this.orderBookLegsField = value;
            }
        }
        
        public string Strategy {
            get {
                return this.strategyField;
            }
            set {
                this.strategyField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public class tPositions {
        
        private long totalRecordsField;
        
        private CServPosition[] positionsField;
        
        public long TotalRecords {
            get {
                return this.totalRecordsField;
            }
            set {
                this.totalRecordsField = value;
            }
        }
        
        public CServPosition[] Positions {
            get {
                return this.positionsField;
            }
            set {
                this.positionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public class CServPosition {
        
        private string messageField;
        
        private int securityTypeField;
        
        private int positionIDField;
        
        private int accountIDField;
        
        private string symbolField;
        
        private string underlyingSecurityField;
        
        private string symbolDescrField;
        
        private string optionRootField;
        
        private decimal quantityField;
        
        private int optionmultiplierField;
        
        private System.DateTime insertDateField;
        
        private string emailField;
        
        private string putOrCallField;
        
        private string strikePriceField;
        
        private string expMonthField;
        
        private short expYearField;
        
        private string accntNumField;
        
        private string fullNameField;
        
        private string cusipNumberField;
        
        private decimal costBasisField;
        
        private double bidField;
        
        private double askField;
        
        private double lastField;
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public int SecurityType {
            get {
                return this.securityTypeField;
            }
            set {
                this.securityTypeField = value;
            }
        }
        
        public int PositionID {
            get {
                return this.positionIDField;
            }
            set {
                this.positionIDField = value;
            }
        }
        
        public int AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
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
        
        public string UnderlyingSecurity {
            get {
                return this.underlyingSecurityField;
            }
            set {
                this.underlyingSecurityField = value;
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
        
        public string OptionRoot {
            get {
                return this.optionRootField;
            }
            set {
                this.optionRootField = value;
            }
        }
        
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public int optionmultiplier {
            get {
                return this.optionmultiplierField;
            }
            set {
                this.optionmultiplierField = value;
            }
        }
        
        public System.DateTime InsertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string PutOrCall {
            get {
                return this.putOrCallField;
            }
            set {
                this.putOrCallField = value;
            }
        }
        
        public string StrikePrice {
            get {
                return this.strikePriceField;
            }
            set {
                this.strikePriceField = value;
            }
        }
        
        public string ExpMonth {
            get {
                return this.expMonthField;
            }
            set {
                this.expMonthField = value;
            }
        }
        
        public short ExpYear {
            get {
                return this.expYearField;
            }
            set {
                this.expYearField = value;
            }
        }
        
        public string AccntNum {
            get {
                return this.accntNumField;
            }
            set {
                this.accntNumField = value;
            }
        }
        
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        public string CusipNumber {
            get {
                return this.cusipNumberField;
            }
            set {
                this.cusipNumberField = value;
            }
        }
        
        public decimal CostBasis {
            get {
                return this.costBasisField;
            }
            set {
                this.costBasisField = value;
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
        
        public double Ask {
            get {
                return this.askField;
            }
            set {
                this.askField = value;
            }
        }
        
        public double Last {
            get {
                return this.lastField;
            }
            set {
                this.lastField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public class tActivity {
        
        private long totalRecordsField;
        
        private CServActivity[] activityField;
        
        public long TotalRecords {
            get {
                return this.totalRecordsField;
            }
            set {
                this.totalRecordsField = value;
            }
        }
        
        public CServActivity[] Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public class CServActivity {
        
        private int orderIDField;
        
        private int accountIDField;
        
        private string symbolField;
        
        private string symbolDescrField;
        
        private decimal quantityField;
        
        private int optionmultiplierField;
        
        private System.DateTime insertDateField;
        
        private System.DateTime executionDateField;
        
        private string strikePriceField;
        
        private string expMonthField;
        
        private short expYearField;
        
        private string accntNumField;
        
        private string fullNameField;
        
        private string cusipNumberField;
        
        private string orderStatusField;
        
        private string orderActionField;
        
        private decimal execPriceField;
        
        private double principalField;
        
        private double commissionField;
        
        private double secFeeField;
        
        private string transactionTypeField;
        
        private string transactionTypeDescrField;
        
        private string exchangeField;
        
        private double totalCostField;
        
        private string messageField;
        
        private long transIDField;
        
        private string optionRootField;
        
        private string putOrCallField;
        
        private string origSymbolField;
        
        private string origOptionRootField;
        
        private string origSymbolDescField;
        
        private string origStrikeField;
        
        private string securityTypeIDField;
        
        public int OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        public int AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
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
        
        public string SymbolDescr {
            get {
                return this.symbolDescrField;
            }
            set {
                this.symbolDescrField = value;
            }
        }
        
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public int optionmultiplier {
            get {
                return this.optionmultiplierField;
            }
            set {
                this.optionmultiplierField = value;
            }
        }
        
        public System.DateTime InsertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
            }
        }
        
        public System.DateTime ExecutionDate {
            get {
                return this.executionDateField;
            }
            set {
                this.executionDateField = value;
            }
        }
        
        public string StrikePrice {
            get {
                return this.strikePriceField;
            }
            set {
                this.strikePriceField = value;
            }
        }
        
        public string ExpMonth {
            get {
                return this.expMonthField;
            }
            set {
                this.expMonthField = value;
            }
        }
        
        public short ExpYear {
            get {
                return this.expYearField;
            }
            set {
                this.expYearField = value;
            }
        }
        
        public string AccntNum {
            get {
                return this.accntNumField;
            }
            set {
                this.accntNumField = value;
            }
        }
        
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        public string CusipNumber {
            get {
                return this.cusipNumberField;
            }
            set {
                this.cusipNumberField = value;
            }
        }
        
        public string OrderStatus {
            get {
                return this.orderStatusField;
            }
            set {
                this.orderStatusField = value;
            }
        }
        
        public string OrderAction {
            get {
                return this.orderActionField;
            }
            set {
                this.orderActionField = value;
            }
        }
        
        public decimal ExecPrice {
            get {
                return this.execPriceField;
            }
            set {
                this.execPriceField = value;
            }
        }
        
        public double Principal {
            get {
                return this.principalField;
            }
            set {
                this.principalField = value;
            }
        }
        
        public double Commission {
            get {
                return this.commissionField;
            }
            set {
                this.commissionField = value;
            }
        }
        
        public double SecFee {
            get {
                return this.secFeeField;
            }
            set {
                this.secFeeField = value;
            }
        }
        
        public string TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }
        
        public string TransactionTypeDescr {
            get {
                return this.transactionTypeDescrField;
            }
            set {
                this.transactionTypeDescrField = value;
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
        
        public double TotalCost {
            get {
                return this.totalCostField;
            }
            set {
                this.totalCostField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public long TransID {
            get {
                return this.transIDField;
            }
            set {
                this.transIDField = value;
            }
        }
        
        public string OptionRoot {
            get {
                return this.optionRootField;
            }
            set {
                this.optionRootField = value;
            }
        }
        
        public string PutOrCall {
            get {
                return this.putOrCallField;
            }
            set {
                this.putOrCallField = value;
            }
        }
        
        public string OrigSymbol {
            get {
                return this.origSymbolField;
            }
            set {
                this.origSymbolField = value;
            }
        }
        
        public string OrigOptionRoot {
            get {
                return this.origOptionRootField;
            }
            set {
                this.origOptionRootField = value;
            }
        }
        
        public string OrigSymbolDesc {
            get {
                return this.origSymbolDescField;
            }
            set {
                this.origSymbolDescField = value;
            }
        }
        
        public string OrigStrike {
            get {
                return this.origStrikeField;
            }
            set {
                this.origStrikeField = value;
            }
        }
        
        public string SecurityTypeID {
            get {
                return this.securityTypeIDField;
            }
            set {
                this.securityTypeIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public class tAccountData {
        
        private long accountIDField;
        
        private tActivity activityDataField;
        
        private tPositions positionDataField;
        
        public long AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        public tActivity ActivityData {
            get {
                return this.activityDataField;
            }
            set {
                this.activityDataField = value;
            }
        }
        
        public tPositions PositionData {
            get {
                return this.positionDataField;
            }
            set {
                this.positionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public class CServTaxData {
        
        private string sessionIDField;
        
        private System.DateTime startDateTimeField;
        
        private System.DateTime endDateTimeField;
        
        private short statusField;
        
        private string errorMsgField;
        
        private tAccountData accountDataField;
        
        private System.DateTime asOfDateTimeField;
        
        public string SessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
        
        public System.DateTime StartDateTime {
            get {
                return this.startDateTimeField;
            }
            set {
                this.startDateTimeField = value;
            }
        }
        
        public System.DateTime EndDateTime {
            get {
                return this.endDateTimeField;
            }
            set {
                this.endDateTimeField = value;
            }
        }
        
        public short Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string ErrorMsg {
            get {
                return this.errorMsgField;
            }
            set {
                this.errorMsgField = value;
            }
        }
        
        public tAccountData AccountData {
            get {
                return this.accountDataField;
            }
            set {
                this.accountDataField = value;
            }
        }
        
        public System.DateTime AsOfDateTime {
            get {
                return this.asOfDateTimeField;
            }
            set {
                this.asOfDateTimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public class CServOrder {
        
        private string messageField;
        
        private int orderIDField;
        
        private int spreadIDField;
        
        private int accountIDField;
        
        private string symbolField;
        
        private string symbolDescrField;
        
        private string optionRootField;
        
        private decimal quantityField;
        
        private int optionmultiplierField;
        
        private System.DateTime insertDateField;
        
        private string putOrCallField;
        
        private string strikePriceField;
        
        private string expMonthField;
        
        private short expYearField;
        
        private string accntNumField;
        
        private string fullNameField;
        
        private string cusipNumberField;
        
        private string orderStatusField;
        
        private decimal execPriceField;
        
        private decimal cumQtyField;
        
        private string actionField;
        
        private string tIFField;
        
        private bool aONField;
        
        private string orderTypeField;
        
        private decimal limitPriceField;
        
        private decimal stopPriceField;
        
        private string routeField;
        
        private string securityTypeField;
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public int OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        public int SpreadID {
            get {
                return this.spreadIDField;
            }
            set {
                this.spreadIDField = value;
            }
        }
        
        public int AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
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
        
        public string SymbolDescr {
            get {
                return this.symbolDescrField;
            }
            set {
                this.symbolDescrField = value;
            }
        }
        
        public string OptionRoot {
            get {
                return this.optionRootField;
            }
            set {
                this.optionRootField = value;
            }
        }
        
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public int optionmultiplier {
            get {
                return this.optionmultiplierField;
            }
            set {
                this.optionmultiplierField = value;
            }
        }
        
        public System.DateTime InsertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
            }
        }
        
        public string PutOrCall {
            get {
                return this.putOrCallField;
            }
            set {
                this.putOrCallField = value;
            }
        }
        
        public string StrikePrice {
            get {
                return this.strikePriceField;
            }
            set {
                this.strikePriceField = value;
            }
        }
        
        public string ExpMonth {
            get {
                return this.expMonthField;
            }
            set {
                this.expMonthField = value;
            }
        }
        
        public short ExpYear {
            get {
                return this.expYearField;
            }
            set {
                this.expYearField = value;
            }
        }
        
        public string AccntNum {
            get {
                return this.accntNumField;
            }
            set {
                this.accntNumField = value;
            }
        }
        
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        public string CusipNumber {
            get {
                return this.cusipNumberField;
            }
            set {
                this.cusipNumberField = value;
            }
        }
        
        public string OrderStatus {
            get {
                return this.orderStatusField;
            }
            set {
                this.orderStatusField = value;
            }
        }
        
        public decimal ExecPrice {
            get {
                return this.execPriceField;
            }
            set {
                this.execPriceField = value;
            }
        }
        
        public decimal CumQty {
            get {
                return this.cumQtyField;
            }
            set {
                this.cumQtyField = value;
            }
        }
        
        public string Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        public string TIF {
            get {
                return this.tIFField;
            }
            set {
                this.tIFField = value;
            }
        }
        
        public bool AON {
            get {
                return this.aONField;
            }
            set {
                this.aONField = value;
            }
        }
        
        public string OrderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }
        
        public decimal LimitPrice {
            get {
                return this.limitPriceField;
            }
            set {
                this.limitPriceField = value;
            }
        }
        
        public decimal StopPrice {
            get {
                return this.stopPriceField;
            }
            set {
                this.stopPriceField = value;
            }
        }
        
        public string Route {
            get {
                return this.routeField;
            }
            set {
                this.routeField = value;
            }
        }
        
        public string SecurityType {
            get {
                return this.securityTypeField;
            }
            set {
                this.securityTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public class CServContingentOrder {
        
        private decimal trailQuoteField;
        
        private string trailTypeField;
        
        private short contExpYearField;
        
        private System.DateTime beginTimeField;
        
        private System.DateTime endTimeField;
        
        private string contingentTypeField;
        
        private bool bufferedLimitField;
        
        private string triggerTypeField;
        
        private decimal contingentPriceField;
        
        private decimal trailPriceField;
        
        private string contExpMonthField;
        
        private string directionField;
        
        private string contStrikePriceField;
        
        private string contPutOrCallField;
        
        private string contSymbolField;
        
        private string messageField;
        
        private int orderIDField;
        
        private int spreadIDField;
        
        private int accountIDField;
        
        private string symbolField;
        
        private string symbolDescrField;
        
        private string optionRootField;
        
        private decimal quantityField;
        
        private System.DateTime insertDateField;
        
        private string putOrCallField;
        
        private string strikePriceField;
        
        private string expMonthField;
        
        private int expYearField;
        
        private string accntNumField;
        
        private string orderStatusField;
        
        private string actionField;
        
        private string durationField;
        
        private string orderDurationField;
        
        private string orderTypeField;
        
        private decimal limitPriceField;
        
        private decimal stopPriceField;
        
        private string routeField;
        
        private string routeDestField;
        
        public decimal TrailQuote {
            get {
                return this.trailQuoteField;
            }
            set {
                this.trailQuoteField = value;
            }
        }
        
        public string TrailType {
            get {
                return this.trailTypeField;
            }
            set {
                this.trailTypeField = value;
            }
        }
        
        public short ContExpYear {
            get {
                return this.contExpYearField;
            }
            set {
                this.contExpYearField = value;
            }
        }
        
        public System.DateTime BeginTime {
            get {
                return this.beginTimeField;
            }
            set {
                this.beginTimeField = value;
            }
        }
        
        public System.DateTime EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        public string ContingentType {
            get {
                return this.contingentTypeField;
            }
            set {
                this.contingentTypeField = value;
            }
        }
        
        public bool BufferedLimit {
            get {
                return this.bufferedLimitField;
            }
            set {
                this.bufferedLimitField = value;
            }
        }
        
        public string TriggerType {
            get {
                return this.triggerTypeField;
            }
            set {
                this.triggerTypeField = value;
            }
        }
        
        public decimal ContingentPrice {
            get {
                return this.contingentPriceField;
            }
            set {
                this.contingentPriceField = value;
            }
        }
        
        public decimal TrailPrice {
            get {
                return this.trailPriceField;
            }
            set {
                this.trailPriceField = value;
            }
        }
        
        public string ContExpMonth {
            get {
                return this.contExpMonthField;
            }
            set {
                this.contExpMonthField = value;
            }
        }
        
        public string Direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
        
        public string ContStrikePrice {
            get {
                return this.contStrikePriceField;
            }
            set {
                this.contStrikePriceField = value;
            }
        }
        
        public string ContPutOrCall {
            get {
                return this.contPutOrCallField;
            }
            set {
                this.contPutOrCallField = value;
            }
        }
        
        public string ContSymbol {
            get {
                return this.contSymbolField;
            }
            set {
                this.contSymbolField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public int OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        public int SpreadID {
            get {
                return this.spreadIDField;
            }
            set {
                this.spreadIDField = value;
            }
        }
        
        public int AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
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
        
        public string SymbolDescr {
            get {
                return this.symbolDescrField;
            }
            set {
                this.symbolDescrField = value;
            }
        }
        
        public string OptionRoot {
            get {
                return this.optionRootField;
            }
            set {
                this.optionRootField = value;
            }
        }
        
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public System.DateTime InsertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
            }
        }
        
        public string PutOrCall {
            get {
                return this.putOrCallField;
            }
            set {
                this.putOrCallField = value;
            }
        }
        
        public string StrikePrice {
            get {
                return this.strikePriceField;
            }
            set {
                this.strikePriceField = value;
            }
        }
        
        public string ExpMonth {
            get {
                return this.expMonthField;
            }
            set {
                this.expMonthField = value;
            }
        }
        
        public int ExpYear {
            get {
                return this.expYearField;
            }
            set {
                this.expYearField = value;
            }
        }
        
        public string AccntNum {
            get {
                return this.accntNumField;
            }
            set {
                this.accntNumField = value;
            }
        }
        
        public string OrderStatus {
            get {
                return this.orderStatusField;
            }
            set {
                this.orderStatusField = value;
            }
        }
        
        public string Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        public string Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        public string OrderDuration {
            get {
                return this.orderDurationField;
            }
            set {
                this.orderDurationField = value;
            }
        }
        
        public string OrderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }
        
        public decimal LimitPrice {
            get {
                return this.limitPriceField;
            }
            set {
                this.limitPriceField = value;
            }
        }
        
        public decimal StopPrice {
            get {
                return this.stopPriceField;
            }
            set {
                this.stopPriceField = value;
            }
        }
        
        public string Route {
            get {
                return this.routeField;
            }
            set {
                this.routeField = value;
            }
        }
        
        public string RouteDest {
            get {
                return this.routeDestField;
            }
            set {
                this.routeDestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public class utSecurityProfile {
        
        private bool easyToBorrowField;
        
        private string errorMsgField;
        
        public bool EasyToBorrow {
            get {
                return this.easyToBorrowField;
            }
            set {
                this.easyToBorrowField = value;
            }
        }
        
        public string ErrorMsg {
            get {
                return this.errorMsgField;
            }
            set {
                this.errorMsgField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public class utCustomerProfile {
        
        private string accountTypeField;
        
        private bool dayTraderField;
        
        private string errorMsgField;
        
        public string AccountType {
            get {
                return this.accountTypeField;
            }
            set {
                this.accountTypeField = value;
            }
        }
        
        public bool DayTrader {
            get {
                return this.dayTraderField;
            }
            set {
                this.dayTraderField = value;
            }
        }
        
        public string ErrorMsg {
            get {
                return this.errorMsgField;
            }
            set {
                this.errorMsgField = value;
            }
        }
    }
}
