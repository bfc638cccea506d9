namespace WelsaVan.ralremex.elbelia.tlk
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tlk.service.mule.tr.is/", ConfigurationName="ralremex.elbelia.tlk.tlk")]
    public interface tlk
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaVan.ralremex.elbelia.tlk.SQLException), Action="", Name="SQLException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaVan.ralremex.elbelia.tlk.ServiceException), Action="", Name="ServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FaGreidsluSkjalType")]
        fagreidsluskjalResponse fagreidsluskjal(fagreidsluskjal request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaVan.ralremex.elbelia.tlk.ServiceException), Action="", Name="ServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="VistaSkjalType")]
        vistaskjalResponse vistaskjal(vistaskjal request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaVan.ralremex.elbelia.tlk.ServiceException), Action="", Name="ServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GreidsluThatttakaType")]
        greidsluthatttakaResponse greidsluthatttaka(greidsluthatttaka request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaVan.ralremex.elbelia.tlk.ServiceException), Action="", Name="ServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FaGreidsluYfirlitType")]
        fagreidsluyfirlitResponse fagreidsluyfirlit(fagreidsluyfirlit request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaVan.ralremex.elbelia.tlk.ServiceException), Action="", Name="ServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SvarType")]
        profunResponse profun(profun request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaVan.ralremex.elbelia.tlk.ServiceException), Action="", Name="ServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SvarType")]
        stadfestaskjalResponse stadfestaskjal(stadfestaskjal request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaVan.ralremex.elbelia.tlk.ServiceException), Action="", Name="ServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FaSkjolGreidsluType")]
        faskjolgreidsluResponse faskjolgreidslu(faskjolgreidslu request);
    }
}
