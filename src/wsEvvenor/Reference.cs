namespace Estacao.wsEvvenor
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class cliCommodity
    {
        private string nomeField;
        private string ufField;
        private float variacaoField;
        private float minimaField;
        private float maximaField;
        private float mediaField;
        private bool temUfField;
        private string tabelaField;
        private string campoField;
        private string campoDataField;
        private string campoUfField;
        private string filtroField;
        private bool bloqueadoField;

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

        public float variacao
        {
            get { return this.variacaoField; }
            set { this.variacaoField = value; }
        }

        public float minima
        {
            get { return this.minimaField; }
            set { this.minimaField = value; }
        }

        public float maxima
        {
            get { return this.maximaField; }
            set { this.maximaField = value; }
        }

        public float media
        {
            get { return this.mediaField; }
            set { this.mediaField = value; }
        }

        public bool temUf
        {
            get { return this.temUfField; }
            set { this.temUfField = value; }
        }

        public string tabela
        {
            get { return this.tabelaField; }
            set { this.tabelaField = value; }
        }

        public string campo
        {
            get { return this.campoField; }
            set { this.campoField = value; }
        }

        public string campoData
        {
            get { return this.campoDataField; }
            set { this.campoDataField = value; }
        }

        public string campoUf
        {
            get { return this.campoUfField; }
            set { this.campoUfField = value; }
        }

        public string filtro
        {
            get { return this.filtroField; }
            set { this.filtroField = value; }
        }

        public bool bloqueado
        {
            get { return this.bloqueadoField; }
            set { this.bloqueadoField = value; }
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

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Web.Services.WebServiceBinding(Name = "evvenorSoap", Namespace = "http://tempuri.org/")]
    public partial class evvenor : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public evvenor()
        {
            this.Url = global::Estacao.config.Default.Estacao_wsEvvenor_evvenor;
        }

        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/EvveNor", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet EvveNor(string acao)
        {
            object[] results = this.Invoke("EvveNor", new object[] { acao });
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
