namespace ws_si_lkstr.serv.elbelia.lks {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProfunType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    [System.SerializableAttribute()]
    internal struct ProfunType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        internal int radnumer_si {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="lyfRec", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    [System.SerializableAttribute()]
    internal struct lyfRec : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int abendingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dags_lyfsedilsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int laeknanumerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int linunumerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int lyfsedill_radnumerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal magnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string norrvnrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int soluverdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int abending {
            get {
                return this.abendingField;
            }
            set {
                if ((this.abendingField.Equals(value) != true)) {
                    this.abendingField = value;
                    this.RaisePropertyChanged("abending");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.DateTime dags_lyfsedils {
            get {
                return this.dags_lyfsedilsField;
            }
            set {
                if ((this.dags_lyfsedilsField.Equals(value) != true)) {
                    this.dags_lyfsedilsField = value;
                    this.RaisePropertyChanged("dags_lyfsedils");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int laeknanumer {
            get {
                return this.laeknanumerField;
            }
            set {
                if ((this.laeknanumerField.Equals(value) != true)) {
                    this.laeknanumerField = value;
                    this.RaisePropertyChanged("laeknanumer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int linunumer {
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
        internal int lyfsedill_radnumer {
            get {
                return this.lyfsedill_radnumerField;
            }
            set {
                if ((this.lyfsedill_radnumerField.Equals(value) != true)) {
                    this.lyfsedill_radnumerField = value;
                    this.RaisePropertyChanged("lyfsedill_radnumer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal decimal magn {
            get {
                return this.magnField;
            }
            set {
                if ((this.magnField.Equals(value) != true)) {
                    this.magnField = value;
                    this.RaisePropertyChanged("magn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string norrvnr {
            get {
                return this.norrvnrField;
            }
            set {
                if ((object.ReferenceEquals(this.norrvnrField, value) != true)) {
                    this.norrvnrField = value;
                    this.RaisePropertyChanged("norrvnr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int soluverd {
            get {
                return this.soluverdField;
            }
            set {
                if ((this.soluverdField.Equals(value) != true)) {
                    this.soluverdField = value;
                    this.RaisePropertyChanged("soluverd");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GreidsluThatttakaType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    [System.SerializableAttribute()]
    internal struct GreidsluThatttakaType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime gildirtilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private greidsluthatttakaRec[] greidsluthatttakaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int heildargreidsluthatttokuverdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int heildarhlutureinstField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int heildarhlutursiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int heildarreiknhlutureinstField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int heildarsoluverdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int heildarumframverdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> hlutfallField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string kt_fjolskylduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nafnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int sjukratryggdurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string skyringsjukratryggdurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string stadaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> threpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> timabilgreittField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> timabilupphafdagsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.DateTime gildirtil {
            get {
                return this.gildirtilField;
            }
            set {
                if ((this.gildirtilField.Equals(value) != true)) {
                    this.gildirtilField = value;
                    this.RaisePropertyChanged("gildirtil");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal greidsluthatttakaRec[] greidsluthatttaka {
            get {
                return this.greidsluthatttakaField;
            }
            set {
                if ((object.ReferenceEquals(this.greidsluthatttakaField, value) != true)) {
                    this.greidsluthatttakaField = value;
                    this.RaisePropertyChanged("greidsluthatttaka");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int heildargreidsluthatttokuverd {
            get {
                return this.heildargreidsluthatttokuverdField;
            }
            set {
                if ((this.heildargreidsluthatttokuverdField.Equals(value) != true)) {
                    this.heildargreidsluthatttokuverdField = value;
                    this.RaisePropertyChanged("heildargreidsluthatttokuverd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int heildarhlutureinst {
            get {
                return this.heildarhlutureinstField;
            }
            set {
                if ((this.heildarhlutureinstField.Equals(value) != true)) {
                    this.heildarhlutureinstField = value;
                    this.RaisePropertyChanged("heildarhlutureinst");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int heildarhlutursi {
            get {
                return this.heildarhlutursiField;
            }
            set {
                if ((this.heildarhlutursiField.Equals(value) != true)) {
                    this.heildarhlutursiField = value;
                    this.RaisePropertyChanged("heildarhlutursi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int heildarreiknhlutureinst {
            get {
                return this.heildarreiknhlutureinstField;
            }
            set {
                if ((this.heildarreiknhlutureinstField.Equals(value) != true)) {
                    this.heildarreiknhlutureinstField = value;
                    this.RaisePropertyChanged("heildarreiknhlutureinst");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int heildarsoluverd {
            get {
                return this.heildarsoluverdField;
            }
            set {
                if ((this.heildarsoluverdField.Equals(value) != true)) {
                    this.heildarsoluverdField = value;
                    this.RaisePropertyChanged("heildarsoluverd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int heildarumframverd {
            get {
                return this.heildarumframverdField;
            }
            set {
                if ((this.heildarumframverdField.Equals(value) != true)) {
                    this.heildarumframverdField = value;
                    this.RaisePropertyChanged("heildarumframverd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> hlutfall {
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
        internal string kt_fjolskyldu {
            get {
                return this.kt_fjolskylduField;
            }
            set {
                if ((object.ReferenceEquals(this.kt_fjolskylduField, value) != true)) {
                    this.kt_fjolskylduField = value;
                    this.RaisePropertyChanged("kt_fjolskyldu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string nafn {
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
        internal int radnumer_si {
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
        internal int sjukratryggdur {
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
        internal string skyringsjukratryggdur {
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
        internal string stada {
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
        internal System.Nullable<int> threp {
            get {
                return this.threpField;
            }
            set {
                if ((this.threpField.Equals(value) != true)) {
                    this.threpField = value;
                    this.RaisePropertyChanged("threp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<int> timabilgreitt {
            get {
                return this.timabilgreittField;
            }
            set {
                if ((this.timabilgreittField.Equals(value) != true)) {
                    this.timabilgreittField = value;
                    this.RaisePropertyChanged("timabilgreitt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> timabilupphafdags {
            get {
                return this.timabilupphafdagsField;
            }
            set {
                if ((this.timabilupphafdagsField.Equals(value) != true)) {
                    this.timabilupphafdagsField = value;
                    this.RaisePropertyChanged("timabilupphafdags");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="greidsluthatttakaRec", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    [System.SerializableAttribute()]
    internal struct greidsluthatttakaRec : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string athugasemdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string greidslumerkingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string greidslumerking_lvsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int greidsluthatttokuverdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int hlutureinstField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int hlutursiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> linunumerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> lyfjaskirteini_aheitiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> lyfjaskirteini_fraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> lyfjaskirteini_tilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string norrvnrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int reiknadurhlutureinstField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> thakskirteini_tilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int umframverdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int vidmidunarverdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string athugasemd {
            get {
                return this.athugasemdField;
            }
            set {
                if ((object.ReferenceEquals(this.athugasemdField, value) != true)) {
                    this.athugasemdField = value;
                    this.RaisePropertyChanged("athugasemd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string greidslumerking {
            get {
                return this.greidslumerkingField;
            }
            set {
                if ((object.ReferenceEquals(this.greidslumerkingField, value) != true)) {
                    this.greidslumerkingField = value;
                    this.RaisePropertyChanged("greidslumerking");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string greidslumerking_lvs {
            get {
                return this.greidslumerking_lvsField;
            }
            set {
                if ((object.ReferenceEquals(this.greidslumerking_lvsField, value) != true)) {
                    this.greidslumerking_lvsField = value;
                    this.RaisePropertyChanged("greidslumerking_lvs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int greidsluthatttokuverd {
            get {
                return this.greidsluthatttokuverdField;
            }
            set {
                if ((this.greidsluthatttokuverdField.Equals(value) != true)) {
                    this.greidsluthatttokuverdField = value;
                    this.RaisePropertyChanged("greidsluthatttokuverd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int hlutureinst {
            get {
                return this.hlutureinstField;
            }
            set {
                if ((this.hlutureinstField.Equals(value) != true)) {
                    this.hlutureinstField = value;
                    this.RaisePropertyChanged("hlutureinst");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int hlutursi {
            get {
                return this.hlutursiField;
            }
            set {
                if ((this.hlutursiField.Equals(value) != true)) {
                    this.hlutursiField = value;
                    this.RaisePropertyChanged("hlutursi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<int> linunumer {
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
        internal System.Nullable<int> lyfjaskirteini_aheiti {
            get {
                return this.lyfjaskirteini_aheitiField;
            }
            set {
                if ((this.lyfjaskirteini_aheitiField.Equals(value) != true)) {
                    this.lyfjaskirteini_aheitiField = value;
                    this.RaisePropertyChanged("lyfjaskirteini_aheiti");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> lyfjaskirteini_fra {
            get {
                return this.lyfjaskirteini_fraField;
            }
            set {
                if ((this.lyfjaskirteini_fraField.Equals(value) != true)) {
                    this.lyfjaskirteini_fraField = value;
                    this.RaisePropertyChanged("lyfjaskirteini_fra");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> lyfjaskirteini_til {
            get {
                return this.lyfjaskirteini_tilField;
            }
            set {
                if ((this.lyfjaskirteini_tilField.Equals(value) != true)) {
                    this.lyfjaskirteini_tilField = value;
                    this.RaisePropertyChanged("lyfjaskirteini_til");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string norrvnr {
            get {
                return this.norrvnrField;
            }
            set {
                if ((object.ReferenceEquals(this.norrvnrField, value) != true)) {
                    this.norrvnrField = value;
                    this.RaisePropertyChanged("norrvnr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int reiknadurhlutureinst {
            get {
                return this.reiknadurhlutureinstField;
            }
            set {
                if ((this.reiknadurhlutureinstField.Equals(value) != true)) {
                    this.reiknadurhlutureinstField = value;
                    this.RaisePropertyChanged("reiknadurhlutureinst");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> thakskirteini_til {
            get {
                return this.thakskirteini_tilField;
            }
            set {
                if ((this.thakskirteini_tilField.Equals(value) != true)) {
                    this.thakskirteini_tilField = value;
                    this.RaisePropertyChanged("thakskirteini_til");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int umframverd {
            get {
                return this.umframverdField;
            }
            set {
                if ((this.umframverdField.Equals(value) != true)) {
                    this.umframverdField = value;
                    this.RaisePropertyChanged("umframverd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int vidmidunarverd {
            get {
                return this.vidmidunarverdField;
            }
            set {
                if ((this.vidmidunarverdField.Equals(value) != true)) {
                    this.vidmidunarverdField = value;
                    this.RaisePropertyChanged("vidmidunarverd");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="beidnirRec", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    [System.SerializableAttribute()]
    internal struct beidnirRec : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int linunumerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_beidniField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int linunumer {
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
        internal int radnumer_beidni {
            get {
                return this.radnumer_beidniField;
            }
            set {
                if ((this.radnumer_beidniField.Equals(value) != true)) {
                    this.radnumer_beidniField = value;
                    this.RaisePropertyChanged("radnumer_beidni");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="VirkarBeidnirType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    [System.SerializableAttribute()]
    internal struct VirkarBeidnirType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private svarRec[] svarField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int radnumer_si {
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
        internal svarRec[] svar {
            get {
                return this.svarField;
            }
            set {
                if ((object.ReferenceEquals(this.svarField, value) != true)) {
                    this.svarField = value;
                    this.RaisePropertyChanged("svar");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="svarRec", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    [System.SerializableAttribute()]
    internal struct svarRec : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int linunumerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_beidniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int virkField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int linunumer {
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
        internal int radnumer_beidni {
            get {
                return this.radnumer_beidniField;
            }
            set {
                if ((this.radnumer_beidniField.Equals(value) != true)) {
                    this.radnumer_beidniField = value;
                    this.RaisePropertyChanged("radnumer_beidni");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int virk {
            get {
                return this.virkField;
            }
            set {
                if ((this.virkField.Equals(value) != true)) {
                    this.virkField = value;
                    this.RaisePropertyChanged("virk");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="UmsoknUmGreidsludreifinguType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    [System.SerializableAttribute()]
    internal struct UmsoknUmGreidsludreifinguType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int samthykktField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string skyringField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int radnumer_si {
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
        internal int samthykkt {
            get {
                return this.samthykktField;
            }
            set {
                if ((this.samthykktField.Equals(value) != true)) {
                    this.samthykktField = value;
                    this.RaisePropertyChanged("samthykkt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string skyring {
            get {
                return this.skyringField;
            }
            set {
                if ((object.ReferenceEquals(this.skyringField, value) != true)) {
                    this.skyringField = value;
                    this.RaisePropertyChanged("skyring");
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
