namespace WelsaVan.ws.elbelia.msh
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.elbelia.is/msh", ConfigurationName="ws.elbelia.msh.IMsh")]
    public interface IMsh
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/msh/IMsh/profun", ReplyAction="http://ws.elbelia.is/msh/IMsh/profunResponse")]
        WelsaVan.ws.elbelia.msh.ProfunType profun(string sendandi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/msh/IMsh/stadaeinstaklings", ReplyAction="http://ws.elbelia.is/msh/IMsh/stadaeinstaklingsResponse")]
        WelsaVan.ws.elbelia.msh.StadaEinstaklingsType stadaeinstaklings(string sendandi, string kennitala);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/msh/IMsh/sagaeinstaklings", ReplyAction="http://ws.elbelia.is/msh/IMsh/sagaeinstaklingsResponse")]
        WelsaVan.ws.elbelia.msh.SagaEinstaklingsType sagaeinstaklings(string sendandi, string kennitala, System.DateTime dagsetningfra, System.DateTime dagsetningtil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/msh/IMsh/flutningur", ReplyAction="http://ws.elbelia.is/msh/IMsh/flutningurResponse")]
        WelsaVan.ws.elbelia.msh.FlutningurType flutningur(string sendandi, string kennitala, string heilsugaesla, System.DateTime beidnidags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/msh/IMsh/hreyfingalisti", ReplyAction="http://ws.elbelia.is/msh/IMsh/hreyfingalistiResponse")]
        WelsaVan.ws.elbelia.msh.HreyfingalistiType hreyfingalisti(string sendandi, string heilsugaesla, System.DateTime dagsetningfra, System.DateTime dagsetningtil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/msh/IMsh/stodulisti", ReplyAction="http://ws.elbelia.is/msh/IMsh/stodulistiResponse")]
        WelsaVan.ws.elbelia.msh.StoduListiType stodulisti(string sendandi, string heilsugaesla);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/msh/IMsh/heilsugaeslur", ReplyAction="http://ws.elbelia.is/msh/IMsh/heilsugaeslurResponse")]
        WelsaVan.ws.elbelia.msh.HeilsugaeslurType heilsugaeslur(string sendandi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/msh/IMsh/skraduraheilsugaeslu", ReplyAction="http://ws.elbelia.is/msh/IMsh/skraduraheilsugaesluResponse")]
        WelsaVan.ws.elbelia.msh.SkraduraheilsugaesluType skraduraheilsugaeslu(string sendandi, string kennitala, string audkenniheilsugaesla);
    }
}
