namespace Estacao.wsCommodity
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Web.Services.WebServiceBinding(Name = "CommoditySoap", Namespace = "http://tempuri.org/")]
    public partial class Commodity : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public Commodity()
        {
            this.Url = global::Estacao.config.Default.Estacao_wsCommodity_Commodity;
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/getValor", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal getValor(string nome, string uf, System.DateTime data)
        {
            object[] results = this.Invoke("getValor", new object[] { nome, uf, data });
            return ((decimal)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/Variacoes", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StatsCommodity Variacoes(string nome, string uf, System.DateTime dataInicial, System.DateTime dataFinal)
        {
            object[] results = this.Invoke("Variacoes", new object[] { nome, uf, dataInicial, dataFinal });
            return ((StatsCommodity)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/VariacoesEmDolar", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StatsCommodity VariacoesEmDolar(string nome, string uf, System.DateTime dataInicial, System.DateTime dataFinal)
        {
            object[] results = this.Invoke("VariacoesEmDolar", new object[] { nome, uf, dataInicial, dataFinal });
            return ((StatsCommodity)(results[0]));
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class StatsCommodity
    {
        private float fMinimaField;
        private float fMaximaField;
        private float fMediaField;
        private float fVIniField;
        private float fVFinField;
        private float fVariacaoField;

        public StatsCommodity()
        {
        }

        public float fMinima
        {
            get { return this.fMinimaField; }
            set { this.fMinimaField = value; }
        }

        public float fMaxima
        {
            get { return this.fMaximaField; }
            set { this.fMaximaField = value; }
        }

        public float fMedia
        {
            get { return this.fMediaField; }
            set { this.fMediaField = value; }
        }

        public float fVIni
        {
            get { return this.fVIniField; }
            set { this.fVIniField = value; }
        }

        public float fVFin
        {
            get { return this.fVFinField; }
            set { this.fVFinField = value; }
        }

        public float fVariacao
        {
            get { return this.fVariacaoField; }
            set { this.fVariacaoField = value; }
        }
    }
}
