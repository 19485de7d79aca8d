namespace SyreLor.OrderEntry.com.garneto.zenvaren.order {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zenvaren.garneto.com")]
    public partial class utOrderReturnData {
        
        private long lOrderIDField;
        
        private string sErrorField;
        
        public long lOrderID {
            get {
                return this.lOrderIDField;
            }
            set {
                this.lOrderIDField = value;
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
    }
}
