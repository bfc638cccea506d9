namespace WelsaVan.ws.elbelia.lks
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.elbelia.is/lks", ConfigurationName="ws.elbelia.lks.ILks")]
    public interface ILks
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/lks/ILks/profun", ReplyAction="http://ws.elbelia.is/lks/ILks/profunResponse")]
        WelsaVan.ws.elbelia.lks.ProfunType profun(string sendandi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/lks/ILks/greidsluthatttaka", ReplyAction="http://ws.elbelia.is/lks/ILks/greidsluthatttakaResponse")]
        WelsaVan.ws.elbelia.lks.GreidsluThatttakaType greidsluthatttaka(string sendandi, string starfsmadur, string kennitala, int erlend_sjukratrygging, System.DateTime dagsetning, string tegund, int skammtakort, int afgreidslunumer, int lyfsedilsnumer, int lyfjafraedingur, int greidsludreifingumsokn, int greidsludreifingundirritud, WelsaVan.ws.elbelia.lks.lyfRec[] lyf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/lks/ILks/favirkarbeidnir", ReplyAction="http://ws.elbelia.is/lks/ILks/favirkarbeidnirResponse")]
        WelsaVan.ws.elbelia.lks.VirkarBeidnirType favirkarbeidnir(string sendandi, string starfsmadur, WelsaVan.ws.elbelia.lks.beidnirRec[] beidnir);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/lks/ILks/stadaeinstaklings", ReplyAction="http://ws.elbelia.is/lks/ILks/stadaeinstaklingsResponse")]
        WelsaVan.ws.elbelia.lks.StadaEinstType stadaeinstaklings(string sendandi, string starfsmadur, string kennitala, System.DateTime dagsetning);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/lks/ILks/vistaskjal", ReplyAction="http://ws.elbelia.is/lks/ILks/vistaskjalResponse")]
        WelsaVan.ws.elbelia.lks.VistaSkjalType vistaskjal(string sendandi, int tegundskjals, string skjal);
    }
}
