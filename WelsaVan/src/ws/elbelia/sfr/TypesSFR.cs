namespace WelsaVan.ws.elbelia.sfr {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProfunType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct ProfunType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StadaSjuklingsType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct StadaSjuklingsType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int afslattarkortField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string heimilisfangField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int inniliggjandiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string kennitalaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string postnumerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int sjukratryggdurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string skyringsjukratryggdurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string stadaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sveitafelagField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int afslattarkort {
            get {
                return this.afslattarkortField;
            }
            set {
                if ((this.afslattarkortField.Equals(value) != true)) {
                    this.afslattarkortField = value;
                    this.RaisePropertyChanged("afslattarkort");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string heimilisfang {
            get {
                return this.heimilisfangField;
            }
            set {
                if ((object.ReferenceEquals(this.heimilisfangField, value) != true)) {
                    this.heimilisfangField = value;
                    this.RaisePropertyChanged("heimilisfang");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int inniliggjandi {
            get {
                return this.inniliggjandiField;
            }
            set {
                if ((this.inniliggjandiField.Equals(value) != true)) {
                    this.inniliggjandiField = value;
                    this.RaisePropertyChanged("inniliggjandi");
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
        public string postnumer {
            get {
                return this.postnumerField;
            }
            set {
                if ((object.ReferenceEquals(this.postnumerField, value) != true)) {
                    this.postnumerField = value;
                    this.RaisePropertyChanged("postnumer");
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
        public string stada {
            get {
                return this.stadaField;
            }
            set {
                if ((object.ReferenceEquals(this.stadaField, value) != true)) {
                    this.stadaField = value;
                    this.RaisePropertyChanged("stada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sveitafelag {
            get {
                return this.sveitafelagField;
            }
            set {
                if ((object.ReferenceEquals(this.sveitafelagField, value) != true)) {
                    this.sveitafelagField = value;
                    this.RaisePropertyChanged("sveitafelag");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TryggingaSkraType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct TryggingaSkraType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] skraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string skraarheitiField;
        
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
        public byte[] skra {
            get {
                return this.skraField;
            }
            set {
                if ((object.ReferenceEquals(this.skraField, value) != true)) {
                    this.skraField = value;
                    this.RaisePropertyChanged("skra");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string skraarheiti {
            get {
                return this.skraarheitiField;
            }
            set {
                if ((object.ReferenceEquals(this.skraarheitiField, value) != true)) {
                    this.skraarheitiField = value;
                    this.RaisePropertyChanged("skraarheiti");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GreidslustadaType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct GreidslustadaType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int afslattarkortField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dagsuppfaertField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string heimilisfangField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int hlutfallField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int inniliggjandiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string kennitalaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string kennitala_forradamannsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nafnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nafn_forradamannsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ogreittgtkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string postnumerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int sjukratryggdurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string skyringsjukratryggdurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string stadaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sveitafelagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int tilvisunField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int afslattarkort {
            get {
                return this.afslattarkortField;
            }
            set {
                if ((this.afslattarkortField.Equals(value) != true)) {
                    this.afslattarkortField = value;
                    this.RaisePropertyChanged("afslattarkort");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dagsuppfaert {
            get {
                return this.dagsuppfaertField;
            }
            set {
                if ((this.dagsuppfaertField.Equals(value) != true)) {
                    this.dagsuppfaertField = value;
                    this.RaisePropertyChanged("dagsuppfaert");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string heimilisfang {
            get {
                return this.heimilisfangField;
            }
            set {
                if ((object.ReferenceEquals(this.heimilisfangField, value) != true)) {
                    this.heimilisfangField = value;
                    this.RaisePropertyChanged("heimilisfang");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int hlutfall {
            get {
                return this.hlutfallField;
            }
            set {
                if ((this.hlutfallField.Equals(value) != true)) {
                    this.hlutfallField = value;
                    this.RaisePropertyChanged("hlutfall");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int inniliggjandi {
            get {
                return this.inniliggjandiField;
            }
            set {
                if ((this.inniliggjandiField.Equals(value) != true)) {
                    this.inniliggjandiField = value;
                    this.RaisePropertyChanged("inniliggjandi");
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
        public string kennitala_forradamanns {
            get {
                return this.kennitala_forradamannsField;
            }
            set {
                if ((object.ReferenceEquals(this.kennitala_forradamannsField, value) != true)) {
                    this.kennitala_forradamannsField = value;
                    this.RaisePropertyChanged("kennitala_forradamanns");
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
        public string nafn_forradamanns {
            get {
                return this.nafn_forradamannsField;
            }
            set {
                if ((object.ReferenceEquals(this.nafn_forradamannsField, value) != true)) {
                    this.nafn_forradamannsField = value;
                    this.RaisePropertyChanged("nafn_forradamanns");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ogreittgtk {
            get {
                return this.ogreittgtkField;
            }
            set {
                if ((this.ogreittgtkField.Equals(value) != true)) {
                    this.ogreittgtkField = value;
                    this.RaisePropertyChanged("ogreittgtk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string postnumer {
            get {
                return this.postnumerField;
            }
            set {
                if ((object.ReferenceEquals(this.postnumerField, value) != true)) {
                    this.postnumerField = value;
                    this.RaisePropertyChanged("postnumer");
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
        public string stada {
            get {
                return this.stadaField;
            }
            set {
                if ((object.ReferenceEquals(this.stadaField, value) != true)) {
                    this.stadaField = value;
                    this.RaisePropertyChanged("stada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sveitafelag {
            get {
                return this.sveitafelagField;
            }
            set {
                if ((object.ReferenceEquals(this.sveitafelagField, value) != true)) {
                    this.sveitafelagField = value;
                    this.RaisePropertyChanged("sveitafelag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int tilvisun {
            get {
                return this.tilvisunField;
            }
            set {
                if ((this.tilvisunField.Equals(value) != true)) {
                    this.tilvisunField = value;
                    this.RaisePropertyChanged("tilvisun");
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
}
