namespace WelsaVan.ws.elbelia.gtk
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.elbelia.is/gtk", ConfigurationName="ws.elbelia.gtk.gtk")]
    public interface gtk
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/gtk/gtk/profun", ReplyAction="http://ws.elbelia.is/gtk/gtk/profunResponse")]
        WelsaVan.ws.elbelia.gtk.ProfunType profun(string sendandi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.elbelia.is/gtk/gtk/greidslustada", ReplyAction="http://ws.elbelia.is/gtk/gtk/greidslustadaResponse")]
        WelsaVan.ws.elbelia.gtk.GreidslustadaType greidslustada(string sendandi, string kennitala, System.DateTime dagsetning);
    }
}
