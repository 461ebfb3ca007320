namespace Estacao.wsSeguranca
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Web.Services.WebServiceBinding(Name = "AutenticacaoSoap", Namespace = "http://tempuri.org/")]
    public partial class Autenticacao : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public Autenticacao()
        {
            this.Url = global::Estacao.config.Default.Estacao_wsSeguranca_Autenticacao;
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/Pong", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Pong(string cpf)
        {
            object[] results = this.Invoke("Pong", new object[] { cpf });
            return ((bool)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/Logoff", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Logoff(string cpf)
        {
            object[] results = this.Invoke("Logoff", new object[] { cpf });
            return ((bool)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/LogonBMF", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int LogonBMF(string cpf)
        {
            object[] results = this.Invoke("LogonBMF", new object[] { cpf });
            return ((int)(results[0]));
        }
    }
}
