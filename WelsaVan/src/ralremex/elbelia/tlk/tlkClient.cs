namespace WelsaVan.ralremex.elbelia.tlk
{
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="profun", WrapperNamespace="http://tlk.service.mule.tr.is/", IsWrapped=true)]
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="profunResponse", WrapperNamespace="http://tlk.service.mule.tr.is/", IsWrapped=true)]
    public partial class profunResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WelsaVan.ralremex.elbelia.tlk.SvarType SvarType;
        
        public profunResponse() {
        }
        
        public profunResponse(WelsaVan.ralremex.elbelia.tlk.SvarType SvarType) {
            this.SvarType = SvarType;
        }
    }
    
    public partial class fagreidsluskjal {
    }
    
    public partial class fagreidsluskjalResponse {
    }
    
    public partial class vistaskjal {
    }
    
    public partial class vistaskjalResponse {
    }
    
    public partial class greidsluthatttaka {
    }
    
    public partial class greidsluthatttakaResponse {
    }
    
    public partial class fagreidsluyfirlit {
    }
    
    public partial class fagreidsluyfirlitResponse {
    }
    
    public partial class stadfestaskjal {
    }
    
    public partial class stadfestaskjalResponse {
    }
    
    public partial class faskjolgreidslu {
    }
    
    public partial class faskjolgreidsluResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tlk.service.mule.tr.is/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tlk.service.mule.tr.is/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tlk.service.mule.tr.is/")]
    public partial class SvarType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public partial class tlkClient : System.ServiceModel.ClientBase<WelsaVan.ralremex.elbelia.tlk.tlk> {
        
        public tlkClient() {
        }
        
        public tlkClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public WelsaVan.ralremex.elbelia.tlk.SvarType profun(string sendandi) {
            WelsaVan.ralremex.elbelia.tlk.profun inValue = new WelsaVan.ralremex.elbelia.tlk.profun();
            inValue.sendandi = sendandi;
            WelsaVan.ralremex.elbelia.tlk.profunResponse retVal = base.Channel.profun(inValue);
            return retVal.SvarType;
        }
    }
}
