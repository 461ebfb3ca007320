namespace Estacao.wsNoticia
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Web.Services.WebServiceBinding(Name = "NoticiaSoap", Namespace = "http://tempuri.org/")]
    public partial class Noticia : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public Noticia()
        {
            this.Url = global::Estacao.config.Default.Estacao_wsNoticia_Noticia;
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/setPaginaAtual", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPaginaAtual(int pagina)
        {
            this.Invoke("setPaginaAtual", new object[] { pagina });
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/setLinhasPorPagina", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setLinhasPorPagina(int linhas)
        {
            this.Invoke("setLinhasPorPagina", new object[] { linhas });
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/setDataInicialStr", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDataInicialStr(string data)
        {
            this.Invoke("setDataInicialStr", new object[] { data });
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/setDataFinalStr", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDataFinalStr(string data)
        {
            this.Invoke("setDataFinalStr", new object[] { data });
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/setFiltro", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setFiltro(string filtro)
        {
            this.Invoke("setFiltro", new object[] { filtro });
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/setSecao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setSecao(int secao)
        {
            this.Invoke("setSecao", new object[] { secao });
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/listar", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet listar()
        {
            object[] results = this.Invoke("listar", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/getNumeroLinhas", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getNumeroLinhas()
        {
            object[] results = this.Invoke("getNumeroLinhas", new object[0]);
            return ((int)(results[0]));
        }
    }
}
