namespace WelsaVan.ws.elbelia.sfr
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.elbelia.is/sfr", ConfigurationName="ws.elbelia.sfr.sfr")]
    public interface sfr
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/sfr/sfr/profun", ReplyAction="http://ws.elbelia.is/sfr/sfr/profunResponse")]
        WelsaVan.ws.elbelia.sfr.ProfunType profun(string sendandi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/sfr/sfr/stadasjuklings", ReplyAction="http://ws.elbelia.is/sfr/sfr/stadasjuklingsResponse")]
        WelsaVan.ws.elbelia.sfr.StadaSjuklingsType stadasjuklings(string sendandi, string kennitala, System.DateTime dagsetning);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/sfr/sfr/tryggingaskra", ReplyAction="http://ws.elbelia.is/sfr/sfr/tryggingaskraResponse")]
        WelsaVan.ws.elbelia.sfr.TryggingaSkraType tryggingaskra(string sendandi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/sfr/sfr/greidslustada", ReplyAction="http://ws.elbelia.is/sfr/sfr/greidslustadaResponse")]
        WelsaVan.ws.elbelia.sfr.GreidslustadaType greidslustada(string sendandi, string kennitala, System.DateTime dagsetning);
    }
}
