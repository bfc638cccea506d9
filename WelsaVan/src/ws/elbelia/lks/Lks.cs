namespace WelsaVan.ws.elbelia.lks {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StadaEinstType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct StadaEinstType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> hlutfallField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int sjukratryggdurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string skyringsjukratryggdurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string stadaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string stada2Field;
        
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
        public System.Nullable<decimal> hlutfall {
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
        public string stada2 {
            get {
                return this.stada2Field;
            }
            set {
                if ((object.ReferenceEquals(this.stada2Field, value) != true)) {
                    this.stada2Field = value;
                    this.RaisePropertyChanged("stada2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> threp {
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
        public System.Nullable<int> timabilgreitt {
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
        public System.Nullable<System.DateTime> timabilupphafdags {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VistaSkjalType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct VistaSkjalType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int skjalanumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int tokstField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Villulisti[] villulistiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string villulysingField;
        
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
        public int skjalanumer_si {
            get {
                return this.skjalanumer_siField;
            }
            set {
                if ((this.skjalanumer_siField.Equals(value) != true)) {
                    this.skjalanumer_siField = value;
                    this.RaisePropertyChanged("skjalanumer_si");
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
        public Villulisti[] villulisti {
            get {
                return this.villulistiField;
            }
            set {
                if ((object.ReferenceEquals(this.villulistiField, value) != true)) {
                    this.villulistiField = value;
                    this.RaisePropertyChanged("villulisti");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string villulysing {
            get {
                return this.villulysingField;
            }
            set {
                if ((object.ReferenceEquals(this.villulysingField, value) != true)) {
                    this.villulysingField = value;
                    this.RaisePropertyChanged("villulysing");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Villulisti", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct Villulisti : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int linunumerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tegundvilluField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int villaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string villulysingField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
        public string tegundvillu {
            get {
                return this.tegundvilluField;
            }
            set {
                if ((object.ReferenceEquals(this.tegundvilluField, value) != true)) {
                    this.tegundvilluField = value;
                    this.RaisePropertyChanged("tegundvillu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int villa {
            get {
                return this.villaField;
            }
            set {
                if ((this.villaField.Equals(value) != true)) {
                    this.villaField = value;
                    this.RaisePropertyChanged("villa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string villulysing {
            get {
                return this.villulysingField;
            }
            set {
                if ((object.ReferenceEquals(this.villulysingField, value) != true)) {
                    this.villulysingField = value;
                    this.RaisePropertyChanged("villulysing");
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
    public class LksClient : System.ServiceModel.ClientBase<ILks>, ILks {
        
        public LksClient() {
        }
        
        public LksClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LksClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LksClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LksClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ProfunType profun(string sendandi) {
            return base.Channel.profun(sendandi);
        }
        
        public GreidsluThatttakaType greidsluthatttaka(string sendandi, string starfsmadur, string kennitala, int erlend_sjukratrygging, System.DateTime dagsetning, string tegund, int skammtakort, int afgreidslunumer, int lyfsedilsnumer, int lyfjafraedingur, int greidsludreifingumsokn, int greidsludreifingundirritud, lyfRec[] lyf) {
            return base.Channel.greidsluthatttaka(sendandi, starfsmadur, kennitala, erlend_sjukratrygging, dagsetning, tegund, skammtakort, afgreidslunumer, lyfsedilsnumer, lyfjafraedingur, greidsludreifingumsokn, greidsludreifingundirritud, lyf);
        }
        
        public VirkarBeidnirType favirkarbeidnir(string sendandi, string starfsmadur, beidnirRec[] beidnir) {
            return base.Channel.favirkarbeidnir(sendandi, starfsmadur, beidnir);
        }
        
        public StadaEinstType stadaeinstaklings(string sendandi, string starfsmadur, string kennitala, System.DateTime dagsetning) {
            return base.Channel.stadaeinstaklings(sendandi, starfsmadur, kennitala, dagsetning);
        }
        
        public VistaSkjalType vistaskjal(string sendandi, int tegundskjals, string skjal) {
            return base.Channel.vistaskjal(sendandi, tegundskjals, skjal);
        }
    }
}
