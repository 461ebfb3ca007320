namespace Estacao.wsCommodityv3
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Web.Services.WebServiceBinding(Name = "Commodity3Soap", Namespace = "http://tempuri.org/")]
    public partial class Commodity3 : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public Commodity3()
        {
            this.Url = global::Estacao.config.Default.Estacao_wsCommodityv3_Commodity3;
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/AgroResumo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet AgroResumo(string uf)
        {
            object[] results = this.Invoke("AgroResumo", new object[] { uf });
            return ((System.Data.DataSet)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/getCotacoes", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getCotacoes(cliCommodity commodity, cliPeriodo periodo)
        {
            object[] results = this.Invoke("getCotacoes", new object[] { commodity, periodo });
            return ((System.Data.DataSet)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/getCotacoesDolar", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getCotacoesDolar(cliCommodity commodity, cliPeriodo periodo)
        {
            object[] results = this.Invoke("getCotacoesDolar", new object[] { commodity, periodo });
            return ((System.Data.DataSet)(results[0]));
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class cliCommodity
    {
        private string nomeField;
        private string ufField;

        public cliCommodity()
        {
        }

        public string nome
        {
            get { return this.nomeField; }
            set { this.nomeField = value; }
        }

        public string uf
        {
            get { return this.ufField; }
            set { this.ufField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class cliPeriodo
    {
        private System.DateTime dataInicialField;
        private System.DateTime dataFinalField;

        public cliPeriodo()
        {
        }

        public System.DateTime dataInicial
        {
            get { return this.dataInicialField; }
            set { this.dataInicialField = value; }
        }

        public System.DateTime dataFinal
        {
            get { return this.dataFinalField; }
            set { this.dataFinalField = value; }
        }
    }
}
