namespace WelsaVan.ws.elbelia.htm
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://ws.elbelia.is/htm", ConfigurationName="ws.elbelia.htm.IHtm")]
    public interface IHtm
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://ws.elbelia.is/htm/IHtm/Profun", ReplyAction="https://ws.elbelia.is/htm/IHtm/ProfunResponse")]
        WelsaVan.ws.elbelia.htm.ProfunType Profun(string sendandi);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://ws.elbelia.is/htm/IHtm/Greidsluthatttaka", ReplyAction="https://ws.elbelia.is/htm/IHtm/GreidsluthatttakaResponse")]
        WelsaVan.ws.elbelia.htm.GreidsluThatttakaType Greidsluthatttaka(string sendandi, string kennitala_sjuklings, System.DateTime dagsetning_reiknings, WelsaVan.ws.elbelia.htm.isoRec[] Iso);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://ws.elbelia.is/htm/IHtm/vistaskjal", ReplyAction="https://ws.elbelia.is/htm/IHtm/vistaskjalResponse")]
        WelsaVan.ws.elbelia.htm.VistaSkjalType vistaskjal(string sendandi, int tegundskjals, string skjal);
    }
}
