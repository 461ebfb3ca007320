namespace Estacao.wsFuturos
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Web.Services.WebServiceBinding(Name = "FuturosSoap", Namespace = "http://tempuri.org/")]
    public partial class Futuros : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public Futuros()
        {
            this.Url = global::Estacao.config.Default.Estacao_wsFuturos_Futuros;
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/setId", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setId(int id)
        {
            this.Invoke("setId", new object[] { id });
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/listar", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet listar()
        {
            object[] results = this.Invoke("listar", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
