namespace ws_si_lkstr.serv.elbelia.lks {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StadaEinstType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    [System.SerializableAttribute()]
    internal struct StadaEinstType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        internal string stada2 {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="VistaSkjalType", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    [System.SerializableAttribute()]
    internal struct VistaSkjalType : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        internal int skjalanumer_si {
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
        internal int tokst {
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
        internal Villulisti[] villulisti {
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
        internal string villulysing {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Villulisti", Namespace="http://schemas.datacontract.org/2004/07/Interfaces")]
    [System.SerializableAttribute()]
    internal struct Villulisti : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        internal string tegundvillu {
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
        internal int villa {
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
        internal string villulysing {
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
    internal class LksClient : System.ServiceModel.ClientBase<ILks>, ILks {
        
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
        
        public GreidsluThatttakaType greidsluthatttaka(string sendandi, string starfsmadur, string kennitala, int erlend_sjukratrygging, System.DateTime dagsetning, string tegund, int skammtakort, int afgreidslunumer, int lyfsedilsnumer, int lyfjafraedingur, lyfRec[] lyf) {
            return base.Channel.greidsluthatttaka(sendandi, starfsmadur, kennitala, erlend_sjukratrygging, dagsetning, tegund, skammtakort, afgreidslunumer, lyfsedilsnumer, lyfjafraedingur, lyf);
        }
        
        public VirkarBeidnirType favirkarbeidnir(string sendandi, string starfsmadur, beidnirRec[] beidnir) {
            return base.Channel.favirkarbeidnir(sendandi, starfsmadur, beidnir);
        }
        
        public UmsoknUmGreidsludreifinguType umsoknumgreidsludreifingu(string sendandi, string kennitala, int fjolskylda, System.DateTime dags, int upphaed) {
            return base.Channel.umsoknumgreidsludreifingu(sendandi, kennitala, fjolskylda, dags, upphaed);
        }
        
        public StadaEinstType stadaeinstaklings(string sendandi, string starfsmadur, string kennitala, System.DateTime dagsetning) {
            return base.Channel.stadaeinstaklings(sendandi, starfsmadur, kennitala, dagsetning);
        }
        
        public VistaSkjalType vistaskjal(string sendandi, int tegundskjals, string skjal) {
            return base.Channel.vistaskjal(sendandi, tegundskjals, skjal);
        }
    }
}

namespace ws_si_lks {
    using System;
    using System.Text;
    using System.ServiceModel;
    using ws_si_lkstr.serv.elbelia.lks;
    using System.Net;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;

    internal class LksHandler {
        public WSHttpBinding myBinding;
        public BasicHttpBinding basicBinding;
        
        private delegate IPHostEntry GetHostEntryHandler(String ip);
        
        public LksHandler() {
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            myBinding = new WSHttpBinding();
            myBinding.CloseTimeout = new TimeSpan(00, 00, 05);
            myBinding.OpenTimeout = new TimeSpan(00, 00, 05);
            myBinding.ReceiveTimeout = new TimeSpan(00, 00, 05);
            myBinding.SendTimeout = new TimeSpan(00, 00, 05);
            myBinding.BypassProxyOnLocal = false;
            myBinding.TransactionFlow = false;
            myBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            myBinding.MaxBufferPoolSize = 512L * 1024L;
            myBinding.MaxReceivedMessageSize = int.MaxValue;
            myBinding.MessageEncoding = WSMessageEncoding.Text;
            myBinding.TextEncoding = System.Text.Encoding.UTF8;
            myBinding.UseDefaultWebProxy = true;
            myBinding.AllowCookies = false;

            myBinding.ReaderQuotas.MaxDepth = 32;
            myBinding.ReaderQuotas.MaxStringContentLength = 8192 * 8;
            myBinding.ReaderQuotas.MaxArrayLength = 16384 * 4;
            myBinding.ReaderQuotas.MaxBytesPerRead = 4096;
            myBinding.ReaderQuotas.MaxNameTableCharCount = 16384 * 4;

            myBinding.ReliableSession.Ordered = true;
            myBinding.ReliableSession.InactivityTimeout = new TimeSpan(00, 00, 05);
            myBinding.ReliableSession.Enabled = false;
            myBinding.Security.Mode = SecurityMode.TransportWithMessageCredential;
            myBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            myBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            myBinding.Security.Transport.Realm = "";
            myBinding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
            myBinding.Security.Message.NegotiateServiceCredential = true;

            basicBinding = new BasicHttpBinding();
        }

        private Test ConvertToTest(ws_si_lkstr.serv.elbelia.lks.ProfunType profun) {
            Test test = new Test();
            test.serialNr = profun.radnumer_si;
            return test;
        }

        private PaymentOutput ConvertToPaymentOutput(ws_si_lkstr.serv.elbelia.lks.GreidsluThatttakaType paymentParticipation) {
            PaymentOutput po = new PaymentOutput();
            po.serialSI = paymentParticipation.radnumer_si;
            po.validToEndOf = paymentParticipation.gildirtil;
            po.name = paymentParticipation.nafn;
            po.insured = paymentParticipation.sjukratryggdur;
            po.notInsuredInfo = paymentParticipation.skyringsjukratryggdur;
            po.status = paymentParticipation.stada;
            if (paymentParticipation.timabilupphafdags.HasValue)
                po.startOfPeriod = paymentParticipation.timabilupphafdags.Value;
            if (paymentParticipation.timabilgreitt.HasValue)
                po.periodPayed = paymentParticipation.timabilgreitt.Value;
            if (paymentParticipation.threp.HasValue)
                po.level = paymentParticipation.threp.Value;
            if (paymentParticipation.hlutfall.HasValue)
                po.percent =  Convert.ToDouble(paymentParticipation.hlutfall.Value);
            po.totalAmount = paymentParticipation.heildarsoluverd;
            po.totalParticipationAmount = paymentParticipation.heildargreidsluthatttokuverd;
            po.totalExcessAmount = paymentParticipation.heildarumframverd;
            po.totalSIAmount = paymentParticipation.heildarhlutursi;
            po.totalCustomerAmount = paymentParticipation.heildarhlutureinst;
            po.totalCustomerCalculatedAmount = paymentParticipation.heildarreiknhlutureinst;

            if (paymentParticipation.greidsluthatttaka != null) {
                if (paymentParticipation.greidsluthatttaka.Length > 0) {
                    if (po.medicinesOut == null)
                        po.medicinesOut = new MedicineOutput[paymentParticipation.greidsluthatttaka.Length];
                    for (int i = 0; i < paymentParticipation.greidsluthatttaka.Length; i++) {
                        MedicineOutput mo = new MedicineOutput();
                        greidsluthatttakaRec mOut = paymentParticipation.greidsluthatttaka[i];
                        if (mOut.linunumer.HasValue)
                            mo.lineNr = mOut.linunumer.Value;
                        mo.nordicCoding = mOut.norrvnr;
                        mo.paymentTagLSV = mOut.greidslumerking_lvs;
                        mo.paymentTag = mOut.greidslumerking;
                        mo.referencePrice = mOut.vidmidunarverd;
                        mo.participationAmount = mOut.greidsluthatttokuverd;
                        mo.excessAmount = mOut.umframverd;
                        mo.SIAmount = mOut.hlutursi;
                        mo.CustomerAmount = mOut.hlutureinst;
                        mo.CustomerCalculatedAmount = mOut.reiknadurhlutureinst;
                        mo.info = mOut.athugasemd;
                        if (mOut.lyfjaskirteini_fra.HasValue)
                            mo.certificateDateFrom = mOut.lyfjaskirteini_fra.Value;
                        if (mOut.lyfjaskirteini_til.HasValue)
                            mo.certificateDateTo = mOut.lyfjaskirteini_til.Value;
                        if (mOut.lyfjaskirteini_aheiti.HasValue)
                            mo.certificateAccepted = mOut.lyfjaskirteini_aheiti.Value;
                        po.medicinesOut[i] = mo;
                    }
                }
            }
            return po;
        }

        private CustomerOutput ConvertToCustomerStatus(ws_si_lkstr.serv.elbelia.lks.StadaEinstType customerStatus) {
            CustomerOutput co = new CustomerOutput();
            co.serialNr = customerStatus.radnumer_si;
            co.insured = customerStatus.sjukratryggdur;
            co.notInsuredInfo = customerStatus.skyringsjukratryggdur;
            co.status = customerStatus.stada;
            co.status2 = customerStatus.stada2;
            if (customerStatus.timabilupphafdags.HasValue)
                co.startOfPeriod = customerStatus.timabilupphafdags.Value;
            if (customerStatus.timabilgreitt.HasValue)
                co.periodPayed = customerStatus.timabilgreitt.Value;
            if (customerStatus.threp.HasValue)
                co.level = customerStatus.threp.Value;
            if (customerStatus.hlutfall.HasValue)
                co.percent = Convert.ToDouble(customerStatus.hlutfall.Value);
            return co;
        }

        private RequestsOutput ConvertToRequestsOutput(ws_si_lkstr.serv.elbelia.lks.VirkarBeidnirType activeRequests) {
            RequestsOutput ro = new RequestsOutput();
            ro.serialNr = activeRequests.radnumer_si;
            if (activeRequests.svar != null) {
                if (activeRequests.svar.Length > 0) {
                    if (ro.Requests == null)
                        ro.Requests = new Request[activeRequests.svar.Length];
                    for (int i = 0; i < activeRequests.svar.Length; i++) {
                        Request r = new Request();
                        ws_si_lkstr.serv.elbelia.lks.svarRec svarOut = activeRequests.svar[i];
                        r.lineNr = svarOut.linunumer;
                        r.prescriptionSerialNr = svarOut.radnumer_beidni;
                        r.Active = svarOut.virk;
                        ro.Requests[i] = r;
                    }
                }
            }
            return ro;
        }

        private ApplicationOutput ConvertToApplicationOutput(ws_si_lkstr.serv.elbelia.lks.UmsoknUmGreidsludreifinguType svar) {
            ApplicationOutput ao = new ApplicationOutput();
            ao.serialNr = svar.radnumer_si;
            ao.Accepted = svar.samthykkt;
            ao.Description = svar.skyring;
            return ao;
        }

        private DocumentOutput ConvertToDocumentOutput(ws_si_lkstr.serv.elbelia.lks.VistaSkjalType svar) {
            DocumentOutput dout = new DocumentOutput();
            dout.serialNumber = svar.radnumer_si;
            dout.documentNumber = svar.skjalanumer_si;
            dout.success = svar.tokst;
            dout.Description = svar.villulysing;
            if (svar.villulisti != null) {
                if (svar.villulisti.Length > 0) {
                    if (dout.errorList == null)
                        dout.errorList = new DocumentError[svar.villulisti.Length];
                    for (int i = 0; i < svar.villulisti.Length; i++) {
                        DocumentError de = new DocumentError();
                        ws_si_lkstr.serv.elbelia.lks.Villulisti villaOut = svar.villulisti[i];
                        de.lineNumber = villaOut.linunumer;
                        de.errorType = villaOut.tegundvillu;
                        de.error = villaOut.villa;
                        de.Description = villaOut.villulysing;
                        dout.errorList[i] = de;
                    }
                }
            }
            return dout;
        }

        public TestReply GetTestReply(string username, string password, string address, string sender) {
            TestReply reply = new TestReply();
            EndpointAddress ea = new EndpointAddress(address);
            try {
                string connectionError = ConnectionError(ea.Uri.Host);
                if (connectionError == "") {
                    ws_si_lkstr.serv.elbelia.lks.LksClient client = new ws_si_lkstr.serv.elbelia.lks.LksClient(myBinding, ea);
                    try {
                        client.ChannelFactory.Credentials.UserName.UserName = username;
                        client.ChannelFactory.Credentials.UserName.Password = password;
                        if (client.State != CommunicationState.Opened)
                            client.Open();
                        reply.test = ConvertToTest(client.profun(sender));
                        reply.success = 1;
                    } finally {
                        if (client.State == CommunicationState.Opened) {
                            client.Close();
                        } else if (client.State == CommunicationState.Faulted) {
                            client.Abort();
                        }
                    }
                } else {
                    reply.ErrorMessage = connectionError;
                    reply.success = 0;
                }
            } catch (Exception exp) {
                reply.ErrorMessage = GetAllMessageInfo(exp);
                reply.success = 0;
            }
            return reply;
        }

        public PaymentParticipationReply GetPaymentParticipation(string username, string password, string address, string sender, PaymentInput pi) {
            EndpointAddress ea = new EndpointAddress(address);
            ws_si_lkstr.serv.elbelia.lks.LksClient client = new ws_si_lkstr.serv.elbelia.lks.LksClient(myBinding, ea);
            try {
                client.ChannelFactory.Credentials.UserName.UserName = username;
                client.ChannelFactory.Credentials.UserName.Password = password;
                PaymentParticipationReply reply = new PaymentParticipationReply();
                lyfRec[] lyfIn = null;
                if (pi.medicinesIn != null) {
                    if (pi.medicinesIn.Length > 0) {
                        lyfIn = new lyfRec[pi.medicinesIn.Length];
                        for (int i = 0; i < pi.medicinesIn.Length; i++) {
                            MedicineInput mi = pi.medicinesIn[i];
                            lyfRec lyf = new lyfRec();
                            lyf.linunumer = mi.lineNr;
                            lyf.norrvnr = mi.nordicCoding;
                            lyf.laeknanumer = mi.doctorNr;
                            lyf.dags_lyfsedils = mi.prescriptionDate;
                            lyf.lyfsedill_radnumer = mi.prescriptionSerialNr;
                            lyf.abending = mi.tip;
                            lyf.soluverd = mi.amount;
                            lyf.magn = Convert.ToDecimal(mi.quantity);
                            lyfIn[i] = lyf;
                        }
                    }
                }
                try {
                    if (client.State != CommunicationState.Opened)
                        client.Open();
                    GreidsluThatttakaType gp = client.greidsluthatttaka(sender, pi.employee, pi.ssn, pi.foreignInsurance, pi.date, pi.siType, pi.dosingCard, pi.processingNr, pi.prescriptionNr, pi.pharmacist, lyfIn);
                    reply.po = this.ConvertToPaymentOutput(gp);
                    reply.success = 1;
                } catch (Exception exp) {
                    reply.ErrorMessage = GetAllMessageInfo(exp);
                    reply.success = 0;
                }
                return reply;
            } finally {
                if (client.State == CommunicationState.Opened) {
                    client.Close();
                } else if (client.State == CommunicationState.Faulted) {
                    client.Abort();
                }
            }
        }

        public CustomerStatusReply GetCustomerStatus(string username, string password, string address, string sender, CustomerInput ci) {
            EndpointAddress ea = new EndpointAddress(address);
            LksClient client = new LksClient(myBinding, ea);
            try {
                client.ChannelFactory.Credentials.UserName.UserName = username;
                client.ChannelFactory.Credentials.UserName.Password = password;
                CustomerStatusReply reply = new CustomerStatusReply();
                try {
                    if (client.State != CommunicationState.Opened)
                        client.Open();
                    reply.co = this.ConvertToCustomerStatus(
                        client.stadaeinstaklings(sender, ci.employee, ci.ssn, ci.date)
                        );
                    reply.success = 1;
                } catch (Exception exp) {
                    reply.ErrorMessage = GetAllMessageInfo(exp);
                    reply.success = 0;
                }
                return reply;
            } finally {
                if (client.State == CommunicationState.Opened) {
                    client.Close();
                } else if (client.State == CommunicationState.Faulted) {
                    client.Abort();
                }
            }
        }

        public ActiveRequestsReply GetActiveRequests(string username, string password, string address, string sender, RequestsInput ri) {
            EndpointAddress ea = new EndpointAddress(address);
            ws_si_lkstr.serv.elbelia.lks.LksClient client = new ws_si_lkstr.serv.elbelia.lks.LksClient(myBinding, ea);
            try {
                client.ChannelFactory.Credentials.UserName.UserName = username;
                client.ChannelFactory.Credentials.UserName.Password = password;
                ActiveRequestsReply reply = new ActiveRequestsReply();
                beidnirRec[] ber = null;
                if (ri.Requests != null) {
                    if (ri.Requests.Length > 0) {
                        ber = new beidnirRec[ri.Requests.Length];
                        for (int i = 0; i < ri.Requests.Length; i++) {
                            Request r = ri.Requests[i];
                            beidnirRec rec = new beidnirRec();
                            rec.linunumer = r.lineNr;
                            rec.radnumer_beidni = r.prescriptionSerialNr;
                            ber[i] = rec;
                        }
                    }
                }
                try {
                    if (client.State != CommunicationState.Opened)
                        client.Open();
                    reply.ro = this.ConvertToRequestsOutput(client.favirkarbeidnir(sender, ri.employee, ber));
                    reply.success = 1;
                } catch (Exception exp) {
                    reply.ErrorMessage = GetAllMessageInfo(exp);
                    reply.success = 0;
                }
                return reply;
            } finally {
                if (client.State == CommunicationState.Opened) {
                    client.Close();
                } else if (client.State == CommunicationState.Faulted) {
                    client.Abort();
                }
            }
        }

        public ApplicationReply ApplyForPaymentDistribution(string username, string password, string address, string sender, Application a) {
            EndpointAddress ea = new EndpointAddress(address);
            ws_si_lkstr.serv.elbelia.lks.LksClient client = new ws_si_lkstr.serv.elbelia.lks.LksClient(myBinding, ea);
            try {
                client.ChannelFactory.Credentials.UserName.UserName = username;
                client.ChannelFactory.Credentials.UserName.Password = password;
                ApplicationReply reply = new ApplicationReply();
                try {
                    if (client.State != CommunicationState.Opened)
                        client.Open();
                    reply.ao = this.ConvertToApplicationOutput(client.umsoknumgreidsludreifingu(sender, a.SSN, a.Family, a.ApplicationDate, a.Amount));
                    reply.success = 1;
                }
                catch (Exception exp) {
                    reply.ErrorMessage = GetAllMessageInfo(exp);
                    reply.success = 0;
                }
                return reply;
            }
            finally {
                if (client.State == CommunicationState.Opened) {
                    client.Close();
                } else if (client.State == CommunicationState.Faulted) {
                    client.Abort();
                }
            }
        }

        public DocumentReply SendDocument(string username, string password, string address, string sender, Document d) {
            EndpointAddress ea = new EndpointAddress(address);
            ws_si_lkstr.serv.elbelia.lks.LksClient client = new ws_si_lkstr.serv.elbelia.lks.LksClient(myBinding, ea);
            try {
                client.ChannelFactory.Credentials.UserName.UserName = username;
                client.ChannelFactory.Credentials.UserName.Password = password;
                DocumentReply reply = new DocumentReply();
                try {
                    if (client.State != CommunicationState.Opened)
                        client.Open();
                    reply.dout = this.ConvertToDocumentOutput(client.vistaskjal(sender, d.DocumentType, d.theDocument));
                    reply.success = 1;
                }
                catch (Exception exp) {
                    reply.ErrorMessage = GetAllMessageInfo(exp);
                    reply.success = 0;
                }
                return reply;
            }
            finally {
                if (client.State == CommunicationState.Opened) {
                    client.Close();
                } else if (client.State == CommunicationState.Faulted) {
                    client.Abort();
                }
            }
        }

        public string GetAllMessageInfo(Exception e) {
            string result = e.Message + System.Environment.NewLine;
            if(e.InnerException != null)
                result += " - " +GetAllMessageInfo(e.InnerException);
            return result;
        }

        public string ConnectionError(string address) {
            String message = "";
            try {
                Dns.GetHostEntry(address);
            }
            catch (SocketException e) {
                message = e.Source + "( " + e.ErrorCode.ToString() + " ): " + GetAllMessageInfo(e) + Environment.NewLine;
            }
            catch (Exception e) {
                message = e.Source + ": " + GetAllMessageInfo(e);
            }
            return message;
        }

    }

    [Guid("68B2DC0E-0069-4934-8BD0-D36D2D6EA602")]
    [ComVisible(true)]
    public class Test : ITest {
        #region ITest Members
        public int serialNr { get; set; }
        #endregion
        public Test() { }
    }

    [Guid("D6DC98C8-5D6C-4944-9FC7-7F71860AC55D")]
    [ComVisible(true)]
    public class TestReply : ITestReply {
        #region ITestReply Members

        public int success { get; set; }

        public Test test { get; set; }

        public string ErrorMessage { get; set; }
        #endregion

        public TestReply() { }
    }
}
