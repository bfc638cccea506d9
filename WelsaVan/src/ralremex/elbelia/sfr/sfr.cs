namespace WelsaVan.ralremex.elbelia.sfr
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sfr.service.mule.tr.is/", ConfigurationName="ralremex.elbelia.sfr.sfr")]
    public interface sfr
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaVan.ralremex.elbelia.sfr.ServiceException), Action="", Name="ServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ProfunType")]
        profunResponse profun(profun request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaVan.ralremex.elbelia.sfr.ServiceException), Action="", Name="ServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="StadaSjuklingsType")]
        stadasjuklingsResponse stadasjuklings(stadasjuklings request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaVan.ralremex.elbelia.sfr.ServiceException), Action="", Name="ServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="VistaSkjalType")]
        vistaskjalResponse vistaskjal(vistaskjal request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="profun", WrapperNamespace="http://sfr.service.mule.tr.is/", IsWrapped=true)]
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="profunResponse", WrapperNamespace="http://sfr.service.mule.tr.is/", IsWrapped=true)]
    public partial class profunResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WelsaVan.ralremex.elbelia.sfr.ProfunType ProfunType;
        
        public profunResponse() {
        }
        
        public profunResponse(WelsaVan.ralremex.elbelia.sfr.ProfunType ProfunType) {
            this.ProfunType = ProfunType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="stadasjuklings", WrapperNamespace="http://sfr.service.mule.tr.is/", IsWrapped=true)]
    public partial class stadasjuklings {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sendandi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kennitala;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime dagsetning;
        
        public stadasjuklings() {
        }
        
        public stadasjuklings(string sendandi, string kennitala, System.DateTime dagsetning) {
            this.sendandi = sendandi;
            this.kennitala = kennitala;
            this.dagsetning = dagsetning;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="stadasjuklingsResponse", WrapperNamespace="http://sfr.service.mule.tr.is/", IsWrapped=true)]
    public partial class stadasjuklingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WelsaVan.ralremex.elbelia.sfr.StadaSjuklingsType StadaSjuklingsType;
        
        public stadasjuklingsResponse() {
        }
        
        public stadasjuklingsResponse(WelsaVan.ralremex.elbelia.sfr.StadaSjuklingsType StadaSjuklingsType) {
            this.StadaSjuklingsType = StadaSjuklingsType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="vistaskjal", WrapperNamespace="http://sfr.service.mule.tr.is/", IsWrapped=true)]
    public partial class vistaskjal {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sendandi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tegundskjals;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string skjal;
        
        public vistaskjal() {
        }
        
        public vistaskjal(string sendandi, int tegundskjals, string skjal) {
            this.sendandi = sendandi;
            this.tegundskjals = tegundskjals;
            this.skjal = skjal;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="vistaskjalResponse", WrapperNamespace="http://sfr.service.mule.tr.is/", IsWrapped=true)]
    public partial class vistaskjalResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WelsaVan.ralremex.elbelia.sfr.VistaSkjalType VistaSkjalType;
        
        public vistaskjalResponse() {
        }
        
        public vistaskjalResponse(WelsaVan.ralremex.elbelia.sfr.VistaSkjalType VistaSkjalType) {
            this.VistaSkjalType = VistaSkjalType;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sfr.service.mule.tr.is/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sfr.service.mule.tr.is/")]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sfr.service.mule.tr.is/")]
    public partial class StadaSjuklingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int afslattarkortField;
        
        private string heimilisfangField;
        
        private int inniliggjandiField;
        
        private string kennitalaField;
        
        private string postnumerField;
        
        private int radnumer_siField;
        
        private int sjukratryggdurField;
        
        private string skyringsjukratryggdurField;
        
        private string stadaField;
        
        private string sveitafelagField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int afslattarkort {
            get {
                return this.afslattarkortField;
            }
            set {
                this.afslattarkortField = value;
                this.RaisePropertyChanged("afslattarkort");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string heimilisfang {
            get {
                return this.heimilisfangField;
            }
            set {
                this.heimilisfangField = value;
                this.RaisePropertyChanged("heimilisfang");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int inniliggjandi {
            get {
                return this.inniliggjandiField;
            }
            set {
                this.inniliggjandiField = value;
                this.RaisePropertyChanged("inniliggjandi");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string kennitala {
            get {
                return this.kennitalaField;
            }
            set {
                this.kennitalaField = value;
                this.RaisePropertyChanged("kennitala");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string postnumer {
            get {
                return this.postnumerField;
            }
            set {
                this.postnumerField = value;
                this.RaisePropertyChanged("postnumer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public int radnumer_si {
            get {
                return this.radnumer_siField;
            }
            set {
                this.radnumer_siField = value;
                this.RaisePropertyChanged("radnumer_si");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public int sjukratryggdur {
            get {
                return this.sjukratryggdurField;
            }
            set {
                this.sjukratryggdurField = value;
                this.RaisePropertyChanged("sjukratryggdur");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string skyringsjukratryggdur {
            get {
                return this.skyringsjukratryggdurField;
            }
            set {
                this.skyringsjukratryggdurField = value;
                this.RaisePropertyChanged("skyringsjukratryggdur");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string stada {
            get {
                return this.stadaField;
            }
            set {
                this.stadaField = value;
                this.RaisePropertyChanged("stada");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string sveitafelag {
            get {
                return this.sveitafelagField;
            }
            set {
                this.sveitafelagField = value;
                this.RaisePropertyChanged("sveitafelag");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sfr.service.mule.tr.is/")]
    public partial class VistaSkjalType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int radnumer_siField;
        
        private int skjalanumer_siField;
        
        private int tokstField;
        
        private string villulysingField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int skjalanumer_si {
            get {
                return this.skjalanumer_siField;
            }
            set {
                this.skjalanumer_siField = value;
                this.RaisePropertyChanged("skjalanumer_si");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int tokst {
            get {
                return this.tokstField;
            }
            set {
                this.tokstField = value;
                this.RaisePropertyChanged("tokst");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string villulysing {
            get {
                return this.villulysingField;
            }
            set {
                this.villulysingField = value;
                this.RaisePropertyChanged("villulysing");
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
    public partial class sfrClient : System.ServiceModel.ClientBase<WelsaVan.ralremex.elbelia.sfr.sfr> {
        
        public sfrClient() {
        }
        
        public sfrClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public WelsaVan.ralremex.elbelia.sfr.ProfunType profun(string sendandi) {
            WelsaVan.ralremex.elbelia.sfr.profun inValue = new WelsaVan.ralremex.elbelia.sfr.profun();
            inValue.sendandi = sendandi;
            WelsaVan.ralremex.elbelia.sfr.profunResponse retVal = base.Channel.profun(inValue);
            return retVal.ProfunType;
        }
        
        public WelsaVan.ralremex.elbelia.sfr.StadaSjuklingsType stadasjuklings(string sendandi, string kennitala, System.DateTime dagsetning) {
            WelsaVan.ralremex.elbelia.sfr.stadasjuklings inValue = new WelsaVan.ralremex.elbelia.sfr.stadasjuklings();
            inValue.sendandi = sendandi;
            inValue.kennitala = kennitala;
            inValue.dagsetning = dagsetning;
            WelsaVan.ralremex.elbelia.sfr.stadasjuklingsResponse retVal = base.Channel.stadasjuklings(inValue);
            return retVal.StadaSjuklingsType;
        }
        
        public WelsaVan.ralremex.elbelia.sfr.VistaSkjalType vistaskjal(string sendandi, int tegundskjals, string skjal) {
            WelsaVan.ralremex.elbelia.sfr.vistaskjal inValue = new WelsaVan.ralremex.elbelia.sfr.vistaskjal();
            inValue.sendandi = sendandi;
            inValue.tegundskjals = tegundskjals;
            inValue.skjal = skjal;
            WelsaVan.ralremex.elbelia.sfr.vistaskjalResponse retVal = base.Channel.vistaskjal(inValue);
            return retVal.VistaSkjalType;
        }
    }
}
