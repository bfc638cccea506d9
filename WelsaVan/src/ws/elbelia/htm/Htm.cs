namespace WelsaVan.ws.elbelia.htm {
    using System.Runtime.Serialization;
    using System;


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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="isoRec", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct isoRec : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> fjoldiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fjorda_threpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string isoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> linunumerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> soluverdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string vorulistanumerField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> fjoldi {
            get {
                return this.fjoldiField;
            }
            set {
                if ((this.fjoldiField.Equals(value) != true)) {
                    this.fjoldiField = value;
                    this.RaisePropertyChanged("fjoldi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fjorda_threp {
            get {
                return this.fjorda_threpField;
            }
            set {
                if ((object.ReferenceEquals(this.fjorda_threpField, value) != true)) {
                    this.fjorda_threpField = value;
                    this.RaisePropertyChanged("fjorda_threp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string iso {
            get {
                return this.isoField;
            }
            set {
                if ((object.ReferenceEquals(this.isoField, value) != true)) {
                    this.isoField = value;
                    this.RaisePropertyChanged("iso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> linunumer {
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
        public System.Nullable<decimal> soluverd {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string vorulistanumer {
            get {
                return this.vorulistanumerField;
            }
            set {
                if ((object.ReferenceEquals(this.vorulistanumerField, value) != true)) {
                    this.vorulistanumerField = value;
                    this.RaisePropertyChanged("vorulistanumer");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GreidsluThatttakaType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct GreidsluThatttakaType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private greidsluthatttakaRec[] greidsluthatttakaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int radnumer_siField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int tokstField;
        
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
        public greidsluthatttakaRec[] greidsluthatttaka {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="greidsluthatttakaRec", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct greidsluthatttakaRec : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> hamarksverdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> heildarverdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> hlutfallField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> hlutureinstField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> hlutursiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string isoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> linunumerField;
        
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
        public System.Nullable<int> hamarksverd {
            get {
                return this.hamarksverdField;
            }
            set {
                if ((this.hamarksverdField.Equals(value) != true)) {
                    this.hamarksverdField = value;
                    this.RaisePropertyChanged("hamarksverd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> heildarverd {
            get {
                return this.heildarverdField;
            }
            set {
                if ((this.heildarverdField.Equals(value) != true)) {
                    this.heildarverdField = value;
                    this.RaisePropertyChanged("heildarverd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> hlutfall {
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
        public System.Nullable<int> hlutureinst {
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
        public System.Nullable<int> hlutursi {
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
        public string iso {
            get {
                return this.isoField;
            }
            set {
                if ((object.ReferenceEquals(this.isoField, value) != true)) {
                    this.isoField = value;
                    this.RaisePropertyChanged("iso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> linunumer {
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
        public string skyring {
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
    public class HtmClient : System.ServiceModel.ClientBase<IHtm>, IHtm {
        
        public HtmClient() {
        }
        
        public HtmClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HtmClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HtmClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HtmClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ProfunType Profun(string sendandi) {
            return base.Channel.Profun(sendandi);
        }
        
        public GreidsluThatttakaType Greidsluthatttaka(string sendandi, string kennitala_sjuklings, System.DateTime dagsetning_reiknings, isoRec[] Iso) {
            return base.Channel.Greidsluthatttaka(sendandi, kennitala_sjuklings, dagsetning_reiknings, Iso);
        }
        
        public VistaSkjalType vistaskjal(string sendandi, int tegundskjals, string skjal) {
            return base.Channel.vistaskjal(sendandi, tegundskjals, skjal);
        }
    }
}
