namespace WelsaVan.ws.elbelia.gtk {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GreidslustadaType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    public struct GreidslustadaType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int afslattarkortField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dagsuppfaertField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int greidslumarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string heimilisfangField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int hlutfallField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int inniliggjandiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string kennitala_fjolskylduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nafnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nafn_fjolskylduField;
        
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
        private string sveitarfelagField;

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
        public System.Nullable<System.DateTime> dagsuppfaert {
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
        public int greidslumark {
            get {
                return this.greidslumarkField;
            }
            set {
                if ((this.greidslumarkField.Equals(value) != true)) {
                    this.greidslumarkField = value;
                    this.RaisePropertyChanged("greidslumark");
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
        public string kennitala_fjolskyldu {
            get {
                return this.kennitala_fjolskylduField;
            }
            set {
                if ((object.ReferenceEquals(this.kennitala_fjolskylduField, value) != true)) {
                    this.kennitala_fjolskylduField = value;
                    this.RaisePropertyChanged("kennitala_fjolskyldu");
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
        public string nafn_fjolskyldu {
            get {
                return this.nafn_fjolskylduField;
            }
            set {
                if ((object.ReferenceEquals(this.nafn_fjolskylduField, value) != true)) {
                    this.nafn_fjolskylduField = value;
                    this.RaisePropertyChanged("nafn_fjolskyldu");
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
        public string sveitarfelag {
            get {
                return this.sveitarfelagField;
            }
            set {
                if ((object.ReferenceEquals(this.sveitarfelagField, value) != true)) {
                    this.sveitarfelagField = value;
                    this.RaisePropertyChanged("sveitarfelag");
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
    public class gtkClient : System.ServiceModel.ClientBase<gtk>, gtk {
        
        public gtkClient() {
        }
        
        public gtkClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public gtkClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public gtkClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public gtkClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ProfunType profun(string sendandi) {
            return base.Channel.profun(sendandi);
        }
        
        public GreidslustadaType greidslustada(string sendandi, string kennitala, System.DateTime dagsetning) {
            return base.Channel.greidslustada(sendandi, kennitala, dagsetning);
        }
    }
}
