namespace WelsaVan.ralremex.elbelia.sju
{
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="profun", WrapperNamespace="http://sju.service.mule.tr.is/", IsWrapped=true)]
    public partial class profun {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sendandi;
        
        public profun() {
        }
        
        public profun(string sendandi) {
            this.sendandi = sendandi;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="profunResponse", WrapperNamespace="http://sju.service.mule.tr.is/", IsWrapped=true)]
    public partial class profunResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WelsaVan.ralremex.elbelia.sju.ProfunType ProfunType;
        
        public profunResponse() {
        }
        
        public profunResponse(WelsaVan.ralremex.elbelia.sju.ProfunType ProfunType) {
            this.ProfunType = ProfunType;
        }
    }
    
    public partial class vistaskjal {
    }
    
    public partial class vistaskjalResponse {
    }
    
    public partial class stadasjuklings {
    }
    
    public partial class stadasjuklingsResponse {
    }
    
    public partial class faadseturlaeknis {
    }
    
    public partial class faadseturlaeknisResponse {
    }
    
    public partial class listathjalfunarvottord {
    }
    
    public partial class listathjalfunarvottordResponse {
    }
    
    public partial class gjaldalidir {
    }
    
    public partial class gjaldalidirResponse {
    }
    
    public partial class vistathjalfunarmedferdir {
    }
    
    public partial class vistathjalfunarmedferdirResponse {
    }
    
    public partial class greidsluthatttaka {
    }
    
    public partial class greidsluthatttakaResponse {
    }
    
    public partial class thjalfari {
    }
    
    public partial class thjalfariResponse {
    }
    
    public partial class fabrefategundir {
    }
    
    public partial class fabrefategundirResponse {
    }
    
    public partial class fabrefalista {
    }
    
    public partial class fabrefalistaResponse {
    }
    
    public partial class fagreidslumark {
    }
    
    public partial class fagreidslumarkResponse {
    }
    
    public partial class umsoknarlisti {
    }
    
    public partial class umsoknarlistiResponse {
    }
    
    public partial class fagreidsluyfirlit {
    }
    
    public partial class fagreidsluyfirlitResponse {
    }
    
    public partial class thjalfunartimabil {
    }
    
    public partial class thjalfunartimabilResponse {
    }
    
    public partial class faskjolgreidslu {
    }
    
    public partial class faskjolgreidsluResponse {
    }
    
    public partial class fagreidsluskjal {
    }
    
    public partial class fagreidsluskjalResponse {
    }
    
    public partial class fabref {
    }
    
    public partial class fabrefResponse {
    }
    
    public partial class fabradamedferdir {
    }
    
    public partial class fabradamedferdirResponse {
    }
    
    public partial class fapdfskjals {
    }
    
    public partial class fapdfskjalsResponse {
    }
    
    public partial class listaslysamal {
    }
    
    public partial class listaslysamalResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sju.service.mule.tr.is/")]
    public partial class ServiceException : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string messageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sju.service.mule.tr.is/")]
    public partial class SQLException : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string messageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sju.service.mule.tr.is/")]
    public partial class ProfunType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int radnumer_siField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int radnumer_si {
            get {
                return this.radnumer_siField;
            }
            set {
                this.radnumer_siField = value;
                this.RaisePropertyChanged("radnumer_si");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SjuClient : System.ServiceModel.ClientBase<WelsaVan.ralremex.elbelia.sju.Sju> {
        
        public SjuClient() {
        }
        
        public SjuClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public WelsaVan.ralremex.elbelia.sju.ProfunType profun(string sendandi) {
            WelsaVan.ralremex.elbelia.sju.profun inValue = new WelsaVan.ralremex.elbelia.sju.profun();
            inValue.sendandi = sendandi;
            WelsaVan.ralremex.elbelia.sju.profunResponse retVal = base.Channel.profun(inValue);
            return retVal.ProfunType;
        }
    }
}
