namespace WelsaVan.ralremex.elbelia.ldk
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ldk.service.mule.tr.is/", ConfigurationName="ralremex.elbelia.ldk.ldk")]
    public interface ldk
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaVan.ralremex.elbelia.ldk.ServiceException), Action="", Name="ServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ProfunType")]
        profunResponse profun(profun request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaVan.ralremex.elbelia.ldk.ServiceException), Action="", Name="ServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SaekjaSkjalType")]
        saekjaskjalResponse saekjaskjal(saekjaskjal request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaVan.ralremex.elbelia.ldk.ServiceException), Action="", Name="ServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpplystSamthykkiType")]
        upplystsamthykkiResponse upplystsamthykki(upplystsamthykki request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaVan.ralremex.elbelia.ldk.ServiceException), Action="", Name="ServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="VistaSkjalType")]
        vistaskjalResponse vistaskjal(vistaskjal request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="profun", WrapperNamespace="http://ldk.service.mule.tr.is/", IsWrapped=true)]
    public partial class profun {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sendandi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string starfsmadur;
        
        public profun() {
        }
        
        public profun(string sendandi, string starfsmadur) {
            this.sendandi = sendandi;
            this.starfsmadur = starfsmadur;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="profunResponse", WrapperNamespace="http://ldk.service.mule.tr.is/", IsWrapped=true)]
    public partial class profunResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WelsaVan.ralremex.elbelia.ldk.ProfunType ProfunType;
        
        public profunResponse() {
        }
        
        public profunResponse(WelsaVan.ralremex.elbelia.ldk.ProfunType ProfunType) {
            this.ProfunType = ProfunType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saekjaskjal", WrapperNamespace="http://ldk.service.mule.tr.is/", IsWrapped=true)]
    public partial class saekjaskjal {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sendandi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kennitala;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brefanumer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string audkenning;
        
        public saekjaskjal() {
        }
        
        public saekjaskjal(string sendandi, string kennitala, string brefanumer, string audkenning) {
            this.sendandi = sendandi;
            this.kennitala = kennitala;
            this.brefanumer = brefanumer;
            this.audkenning = audkenning;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saekjaskjalResponse", WrapperNamespace="http://ldk.service.mule.tr.is/", IsWrapped=true)]
    public partial class saekjaskjalResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WelsaVan.ralremex.elbelia.ldk.SaekjaSkjalType SaekjaSkjalType;
        
        public saekjaskjalResponse() {
        }
        
        public saekjaskjalResponse(WelsaVan.ralremex.elbelia.ldk.SaekjaSkjalType SaekjaSkjalType) {
            this.SaekjaSkjalType = SaekjaSkjalType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="upplystsamthykki", WrapperNamespace="http://ldk.service.mule.tr.is/", IsWrapped=true)]
    public partial class upplystsamthykki {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sendandi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string starfsmadur;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kennitala;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime dagsetning;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int igildi;
        
        public upplystsamthykki() {
        }
        
        public upplystsamthykki(string sendandi, string starfsmadur, string kennitala, System.DateTime dagsetning, int igildi) {
            this.sendandi = sendandi;
            this.starfsmadur = starfsmadur;
            this.kennitala = kennitala;
            this.dagsetning = dagsetning;
            this.igildi = igildi;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="upplystsamthykkiResponse", WrapperNamespace="http://ldk.service.mule.tr.is/", IsWrapped=true)]
    public partial class upplystsamthykkiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WelsaVan.ralremex.elbelia.ldk.UpplystSamthykkiType UpplystSamthykkiType;
        
        public upplystsamthykkiResponse() {
        }
        
        public upplystsamthykkiResponse(WelsaVan.ralremex.elbelia.ldk.UpplystSamthykkiType UpplystSamthykkiType) {
            this.UpplystSamthykkiType = UpplystSamthykkiType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="vistaskjal", WrapperNamespace="http://ldk.service.mule.tr.is/", IsWrapped=true)]
    public partial class vistaskjal {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sendandi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string starfsmadur;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tegundskjals;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string skjal;
        
        public vistaskjal() {
        }
        
        public vistaskjal(string sendandi, string starfsmadur, int tegundskjals, string skjal) {
            this.sendandi = sendandi;
            this.starfsmadur = starfsmadur;
            this.tegundskjals = tegundskjals;
            this.skjal = skjal;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="vistaskjalResponse", WrapperNamespace="http://ldk.service.mule.tr.is/", IsWrapped=true)]
    public partial class vistaskjalResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WelsaVan.ralremex.elbelia.ldk.VistaSkjalType VistaSkjalType;
        
        public vistaskjalResponse() {
        }
        
        public vistaskjalResponse(WelsaVan.ralremex.elbelia.ldk.VistaSkjalType VistaSkjalType) {
            this.VistaSkjalType = VistaSkjalType;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ldk.service.mule.tr.is/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ldk.service.mule.tr.is/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ldk.service.mule.tr.is/")]
    public partial class SaekjaSkjalType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int radnumer_siField;
        
        private string skjalField;
        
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
        public string skjal {
            get {
                return this.skjalField;
            }
            set {
                this.skjalField = value;
                this.RaisePropertyChanged("skjal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ldk.service.mule.tr.is/")]
    public partial class UpplystSamthykkiType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int radnumer_siField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ldk.service.mule.tr.is/")]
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
    public partial class ldkClient : System.ServiceModel.ClientBase<WelsaVan.ralremex.elbelia.ldk.ldk> {
        
        public ldkClient() {
        }
        
        public ldkClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public WelsaVan.ralremex.elbelia.ldk.ProfunType profun(string sendandi, string starfsmadur) {
            WelsaVan.ralremex.elbelia.ldk.profun inValue = new WelsaVan.ralremex.elbelia.ldk.profun();
            inValue.sendandi = sendandi;
            inValue.starfsmadur = starfsmadur;
            WelsaVan.ralremex.elbelia.ldk.profunResponse retVal = base.Channel.profun(inValue);
            return retVal.ProfunType;
        }
        
        public WelsaVan.ralremex.elbelia.ldk.SaekjaSkjalType saekjaskjal(string sendandi, string kennitala, string brefanumer, string audkenning) {
            WelsaVan.ralremex.elbelia.ldk.saekjaskjal inValue = new WelsaVan.ralremex.elbelia.ldk.saekjaskjal();
            inValue.sendandi = sendandi;
            inValue.kennitala = kennitala;
            inValue.brefanumer = brefanumer;
            inValue.audkenning = audkenning;
            WelsaVan.ralremex.elbelia.ldk.saekjaskjalResponse retVal = base.Channel.saekjaskjal(inValue);
            return retVal.SaekjaSkjalType;
        }
        
        public WelsaVan.ralremex.elbelia.ldk.UpplystSamthykkiType upplystsamthykki(string sendandi, string starfsmadur, string kennitala, System.DateTime dagsetning, int igildi) {
            WelsaVan.ralremex.elbelia.ldk.upplystsamthykki inValue = new WelsaVan.ralremex.elbelia.ldk.upplystsamthykki();
            inValue.sendandi = sendandi;
            inValue.starfsmadur = starfsmadur;
            inValue.kennitala = kennitala;
            inValue.dagsetning = dagsetning;
            inValue.igildi = igildi;
            WelsaVan.ralremex.elbelia.ldk.upplystsamthykkiResponse retVal = base.Channel.upplystsamthykki(inValue);
            return retVal.UpplystSamthykkiType;
        }
        
        public WelsaVan.ralremex.elbelia.ldk.VistaSkjalType vistaskjal(string sendandi, string starfsmadur, int tegundskjals, string skjal) {
            WelsaVan.ralremex.elbelia.ldk.vistaskjal inValue = new WelsaVan.ralremex.elbelia.ldk.vistaskjal();
            inValue.sendandi = sendandi;
            inValue.starfsmadur = starfsmadur;
            inValue.tegundskjals = tegundskjals;
            inValue.skjal = skjal;
            WelsaVan.ralremex.elbelia.ldk.vistaskjalResponse retVal = base.Channel.vistaskjal(inValue);
            return retVal.VistaSkjalType;
        }
    }
}
