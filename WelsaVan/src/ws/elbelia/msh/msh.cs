namespace WelsaVan.ws.elbelia.msh {
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProfunType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct ProfunType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;

        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int radnumer_si {
            get {
                return this.radnumer_siField;
            }
            set {
                if ((this.radnumer_siField.Equals(value) != true)) {
                    this.radnumer_siField = value;
                    this.RaisePropertyChanged("radnumer_si");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StadaEinstaklingsType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct StadaEinstaklingsType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string heitihverfisstodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string kennitalafjolskylduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string kennitalautField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nafnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int sjukratryggdurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private sagaRec[] skraningarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string skyringsjukratryggdurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string vefslodheilsugaesluField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int yngrien5viknaField;

        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string heitihverfisstod {
            get {
                return this.heitihverfisstodField;
            }
            set {
                if ((object.ReferenceEquals(this.heitihverfisstodField, value) != true)) {
                    this.heitihverfisstodField = value;
                    this.RaisePropertyChanged("heitihverfisstod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string kennitalafjolskyldu {
            get {
                return this.kennitalafjolskylduField;
            }
            set {
                if ((object.ReferenceEquals(this.kennitalafjolskylduField, value) != true)) {
                    this.kennitalafjolskylduField = value;
                    this.RaisePropertyChanged("kennitalafjolskyldu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string kennitalaut {
            get {
                return this.kennitalautField;
            }
            set {
                if ((object.ReferenceEquals(this.kennitalautField, value) != true)) {
                    this.kennitalautField = value;
                    this.RaisePropertyChanged("kennitalaut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string nafn {
            get {
                return this.nafnField;
            }
            set {
                if ((object.ReferenceEquals(this.nafnField, value) != true)) {
                    this.nafnField = value;
                    this.RaisePropertyChanged("nafn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int radnumer_si {
            get {
                return this.radnumer_siField;
            }
            set {
                if ((this.radnumer_siField.Equals(value) != true)) {
                    this.radnumer_siField = value;
                    this.RaisePropertyChanged("radnumer_si");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int sjukratryggdur {
            get {
                return this.sjukratryggdurField;
            }
            set {
                if ((this.sjukratryggdurField.Equals(value) != true)) {
                    this.sjukratryggdurField = value;
                    this.RaisePropertyChanged("sjukratryggdur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public sagaRec[] skraningar {
            get {
                return this.skraningarField;
            }
            set {
                if ((object.ReferenceEquals(this.skraningarField, value) != true)) {
                    this.skraningarField = value;
                    this.RaisePropertyChanged("skraningar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string skyringsjukratryggdur {
            get {
                return this.skyringsjukratryggdurField;
            }
            set {
                if ((object.ReferenceEquals(this.skyringsjukratryggdurField, value) != true)) {
                    this.skyringsjukratryggdurField = value;
                    this.RaisePropertyChanged("skyringsjukratryggdur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string vefslodheilsugaeslu {
            get {
                return this.vefslodheilsugaesluField;
            }
            set {
                if ((object.ReferenceEquals(this.vefslodheilsugaesluField, value) != true)) {
                    this.vefslodheilsugaesluField = value;
                    this.RaisePropertyChanged("vefslodheilsugaeslu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int yngrien5vikna {
            get {
                return this.yngrien5viknaField;
            }
            set {
                if ((this.yngrien5viknaField.Equals(value) != true)) {
                    this.yngrien5viknaField = value;
                    this.RaisePropertyChanged("yngrien5vikna");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="sagaRec", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct sagaRec : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int afskraningField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string afskraningheitiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int astaedaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string astaedaheitiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dagsfraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dagstilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string heilsugaeslaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string heitiheilsugaesluField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string heitilaeknisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string heitistofnunarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string kennitalautField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int laeknisnumerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int linunumerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nafnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int skraninganumerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string vefslodheilsugaesluField;

        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int afskraning {
            get {
                return this.afskraningField;
            }
            set {
                if ((this.afskraningField.Equals(value) != true)) {
                    this.afskraningField = value;
                    this.RaisePropertyChanged("afskraning");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string afskraningheiti {
            get {
                return this.afskraningheitiField;
            }
            set {
                if ((object.ReferenceEquals(this.afskraningheitiField, value) != true)) {
                    this.afskraningheitiField = value;
                    this.RaisePropertyChanged("afskraningheiti");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int astaeda {
            get {
                return this.astaedaField;
            }
            set {
                if ((this.astaedaField.Equals(value) != true)) {
                    this.astaedaField = value;
                    this.RaisePropertyChanged("astaeda");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string astaedaheiti {
            get {
                return this.astaedaheitiField;
            }
            set {
                if ((object.ReferenceEquals(this.astaedaheitiField, value) != true)) {
                    this.astaedaheitiField = value;
                    this.RaisePropertyChanged("astaedaheiti");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dagsfra {
            get {
                return this.dagsfraField;
            }
            set {
                if ((this.dagsfraField.Equals(value) != true)) {
                    this.dagsfraField = value;
                    this.RaisePropertyChanged("dagsfra");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dagstil {
            get {
                return this.dagstilField;
            }
            set {
                if ((this.dagstilField.Equals(value) != true)) {
                    this.dagstilField = value;
                    this.RaisePropertyChanged("dagstil");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string heilsugaesla {
            get {
                return this.heilsugaeslaField;
            }
            set {
                if ((object.ReferenceEquals(this.heilsugaeslaField, value) != true)) {
                    this.heilsugaeslaField = value;
                    this.RaisePropertyChanged("heilsugaesla");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string heitiheilsugaeslu {
            get {
                return this.heitiheilsugaesluField;
            }
            set {
                if ((object.ReferenceEquals(this.heitiheilsugaesluField, value) != true)) {
                    this.heitiheilsugaesluField = value;
                    this.RaisePropertyChanged("heitiheilsugaeslu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string heitilaeknis {
            get {
                return this.heitilaeknisField;
            }
            set {
                if ((object.ReferenceEquals(this.heitilaeknisField, value) != true)) {
                    this.heitilaeknisField = value;
                    this.RaisePropertyChanged("heitilaeknis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string heitistofnunar {
            get {
                return this.heitistofnunarField;
            }
            set {
                if ((object.ReferenceEquals(this.heitistofnunarField, value) != true)) {
                    this.heitistofnunarField = value;
                    this.RaisePropertyChanged("heitistofnunar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string kennitalaut {
            get {
                return this.kennitalautField;
            }
            set {
                if ((object.ReferenceEquals(this.kennitalautField, value) != true)) {
                    this.kennitalautField = value;
                    this.RaisePropertyChanged("kennitalaut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int laeknisnumer {
            get {
                return this.laeknisnumerField;
            }
            set {
                if ((this.laeknisnumerField.Equals(value) != true)) {
                    this.laeknisnumerField = value;
                    this.RaisePropertyChanged("laeknisnumer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int linunumer {
            get {
                return this.linunumerField;
            }
            set {
                if ((this.linunumerField.Equals(value) != true)) {
                    this.linunumerField = value;
                    this.RaisePropertyChanged("linunumer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string nafn {
            get {
                return this.nafnField;
            }
            set {
                if ((object.ReferenceEquals(this.nafnField, value) != true)) {
                    this.nafnField = value;
                    this.RaisePropertyChanged("nafn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int skraninganumer {
            get {
                return this.skraninganumerField;
            }
            set {
                if ((this.skraninganumerField.Equals(value) != true)) {
                    this.skraninganumerField = value;
                    this.RaisePropertyChanged("skraninganumer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string vefslodheilsugaeslu {
            get {
                return this.vefslodheilsugaesluField;
            }
            set {
                if ((object.ReferenceEquals(this.vefslodheilsugaesluField, value) != true)) {
                    this.vefslodheilsugaesluField = value;
                    this.RaisePropertyChanged("vefslodheilsugaeslu");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SagaEinstaklingsType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct SagaEinstaklingsType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private sagaRec[] sagaField;

        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int radnumer_si {
            get {
                return this.radnumer_siField;
            }
            set {
                if ((this.radnumer_siField.Equals(value) != true)) {
                    this.radnumer_siField = value;
                    this.RaisePropertyChanged("radnumer_si");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public sagaRec[] saga {
            get {
                return this.sagaField;
            }
            set {
                if ((object.ReferenceEquals(this.sagaField, value) != true)) {
                    this.sagaField = value;
                    this.RaisePropertyChanged("saga");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlutningurType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct FlutningurType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int skraninganumerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int tokstField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string villubodField;

        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int radnumer_si {
            get {
                return this.radnumer_siField;
            }
            set {
                if ((this.radnumer_siField.Equals(value) != true)) {
                    this.radnumer_siField = value;
                    this.RaisePropertyChanged("radnumer_si");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int skraninganumer {
            get {
                return this.skraninganumerField;
            }
            set {
                if ((this.skraninganumerField.Equals(value) != true)) {
                    this.skraninganumerField = value;
                    this.RaisePropertyChanged("skraninganumer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int tokst {
            get {
                return this.tokstField;
            }
            set {
                if ((this.tokstField.Equals(value) != true)) {
                    this.tokstField = value;
                    this.RaisePropertyChanged("tokst");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string villubod {
            get {
                return this.villubodField;
            }
            set {
                if ((object.ReferenceEquals(this.villubodField, value) != true)) {
                    this.villubodField = value;
                    this.RaisePropertyChanged("villubod");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HreyfingalistiType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct HreyfingalistiType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private hreyfingarRec[] hreyfingarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;

        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public hreyfingarRec[] hreyfingar {
            get {
                return this.hreyfingarField;
            }
            set {
                if ((object.ReferenceEquals(this.hreyfingarField, value) != true)) {
                    this.hreyfingarField = value;
                    this.RaisePropertyChanged("hreyfingar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int radnumer_si {
            get {
                return this.radnumer_siField;
            }
            set {
                if ((this.radnumer_siField.Equals(value) != true)) {
                    this.radnumer_siField = value;
                    this.RaisePropertyChanged("radnumer_si");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StoduListiType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct StoduListiType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string heilsugaeslaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] stodurField;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int radnumer_si {
            get {
                return this.radnumer_siField;
            }
            set {
                if ((this.radnumer_siField.Equals(value) != true)) {
                    this.radnumer_siField = value;
                    this.RaisePropertyChanged("radnumer_si");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string heilsugaesla {
            get {
                return this.heilsugaeslaField;
            }
            set {
                if ((object.ReferenceEquals(this.heilsugaeslaField, value) != true)) {
                    this.heilsugaeslaField = value;
                    this.RaisePropertyChanged("heilsugaesla");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] stodur {
            get {
                return this.stodurField;
            }
            set {
                if ((object.ReferenceEquals(this.stodurField, value) != true)) {
                    this.stodurField = value;
                    this.RaisePropertyChanged("stodur");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HeilsugaeslurType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct HeilsugaeslurType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] heilsugaeslurField;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int radnumer_si {
            get {
                return this.radnumer_siField;
            }
            set {
                if ((this.radnumer_siField.Equals(value) != true)) {
                    this.radnumer_siField = value;
                    this.RaisePropertyChanged("radnumer_si");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] heilsugaeslur {
            get {
                return this.heilsugaeslurField;
            }
            set {
                if ((object.ReferenceEquals(this.heilsugaeslurField, value) != true)) {
                    this.heilsugaeslurField = value;
                    this.RaisePropertyChanged("heilsugaeslur");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SkraduraheilsugaesluType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct SkraduraheilsugaesluType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string kennitalaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string heilsugaeslaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int skradurField;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int radnumer_si {
            get {
                return this.radnumer_siField;
            }
            set {
                if ((this.radnumer_siField.Equals(value) != true)) {
                    this.radnumer_siField = value;
                    this.RaisePropertyChanged("radnumer_si");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string kennitala {
            get {
                return this.kennitalaField;
            }
            set {
                if ((object.ReferenceEquals(this.kennitalaField, value) != true)) {
                    this.kennitalaField = value;
                    this.RaisePropertyChanged("kennitala");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string heilsugaesla {
            get {
                return this.heilsugaeslaField;
            }
            set {
                if ((object.ReferenceEquals(this.heilsugaeslaField, value) != true)) {
                    this.heilsugaeslaField = value;
                    this.RaisePropertyChanged("heilsugaesla");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int skradur {
            get {
                return this.skradurField;
            }
            set {
                if ((this.skradurField.Equals(value) != true)) {
                    this.skradurField = value;
                    this.RaisePropertyChanged("skradur");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="hreyfingarRec", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct hreyfingarRec : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string kennitalaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string heilsugaeslaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hreyfingField;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int radnumer_si {
            get {
                return this.radnumer_siField;
            }
            set {
                if ((this.radnumer_siField.Equals(value) != true)) {
                    this.radnumer_siField = value;
                    this.RaisePropertyChanged("radnumer_si");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string kennitala {
            get {
                return this.kennitalaField;
            }
            set {
                if ((object.ReferenceEquals(this.kennitalaField, value) != true)) {
                    this.kennitalaField = value;
                    this.RaisePropertyChanged("kennitala");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string heilsugaesla {
            get {
                return this.heilsugaeslaField;
            }
            set {
                if ((object.ReferenceEquals(this.heilsugaeslaField, value) != true)) {
                    this.heilsugaeslaField = value;
                    this.RaisePropertyChanged("heilsugaesla");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hreyfing {
            get {
                return this.hreyfingField;
            }
            set {
                if ((object.ReferenceEquals(this.hreyfingField, value) != true)) {
                    this.hreyfingField = value;
                    this.RaisePropertyChanged("hreyfing");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MshClient : System.ServiceModel.ClientBase<IMsh>, IMsh {
        
        public MshClient() {
        }
        
        public MshClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MshClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MshClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MshClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ProfunType profun(string sendandi) {
            return base.Channel.profun(sendandi);
        }
        
        public StadaEinstaklingsType stadaeinstaklings(string sendandi, string kennitala) {
            return base.Channel.stadaeinstaklings(sendandi, kennitala);
        }
        
        public SagaEinstaklingsType sagaeinstaklings(string sendandi, string kennitala, System.DateTime dagsetningfra, System.DateTime dagsetningtil) {
            return base.Channel.sagaeinstaklings(sendandi, kennitala, dagsetningfra, dagsetningtil);
        }
        
        public FlutningurType flutningur(string sendandi, string kennitala, string heilsugaesla, System.DateTime beidnidags) {
            return base.Channel.flutningur(sendandi, kennitala, heilsugaesla, beidnidags);
        }
        
        public HreyfingalistiType hreyfingalisti(string sendandi, string heilsugaesla, System.DateTime dagsetningfra, System.DateTime dagsetningtil) {
            return base.Channel.hreyfingalisti(sendandi, heilsugaesla, dagsetningfra, dagsetningtil);
        }
        
        public StoduListiType stodulisti(string sendandi, string heilsugaesla) {
            return base.Channel.stodulisti(sendandi, heilsugaesla);
        }
        
        public HeilsugaeslurType heilsugaeslur(string sendandi) {
            return base.Channel.heilsugaeslur(sendandi);
        }
        
        public SkraduraheilsugaesluType skraduraheilsugaeslu(string sendandi, string kennitala, string audkenniheilsugaesla) {
            return base.Channel.skraduraheilsugaeslu(sendandi, kennitala, audkenniheilsugaesla);
        }
    }
}
