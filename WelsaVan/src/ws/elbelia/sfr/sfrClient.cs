namespace WelsaVan.ws.elbelia.sfr {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class sfrClient : System.ServiceModel.ClientBase<WelsaVan.ws.elbelia.sfr.sfr>, WelsaVan.ws.elbelia.sfr.sfr {
        
        public sfrClient() {
        }
        
        public sfrClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public sfrClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public sfrClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public sfrClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public WelsaVan.ws.elbelia.sfr.ProfunType profun(string sendandi) {
            return base.Channel.profun(sendandi);
        }
        
        public WelsaVan.ws.elbelia.sfr.StadaSjuklingsType stadasjuklings(string sendandi, string kennitala, System.DateTime dagsetning) {
            return base.Channel.stadasjuklings(sendandi, kennitala, dagsetning);
        }
        
        public WelsaVan.ws.elbelia.sfr.TryggingaSkraType tryggingaskra(string sendandi) {
            return base.Channel.tryggingaskra(sendandi);
        }
        
        public WelsaVan.ws.elbelia.sfr.GreidslustadaType greidslustada(string sendandi, string kennitala, System.DateTime dagsetning) {
            return base.Channel.greidslustada(sendandi, kennitala, dagsetning);
        }
    }
}
