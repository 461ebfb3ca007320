using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;

namespace Estacao
{
    /// <summary>
    /// Funções de uso geral da Estação. Estados, cidades e commodities vêm de dados.xml,
    /// embutido no executável.
    /// </summary>
    public class funcoes
    {
        private static DataSet dados;

        // Dias que um arquivo fica no cache antes de removerCacheLight apagá-lo.
        private const int diasCache = 30;

        private static DataTable tabela(string nome)
        {
            if (dados == null)
            {
                DataSet ds = new DataSet();
                using (Stream s = typeof(funcoes).Assembly.GetManifestResourceStream("Estacao.dados.xml"))
                {
                    ds.ReadXml(s);
                }
                dados = ds;
            }
            return dados.Tables[nome];
        }

        #region Estados e cidades
        /// <summary>
        /// [i,0] = sigla, [i,1] = nome. Inclui as regiões de cotação PG, NE, TR e MN.
        /// </summary>
        public static string[,] listarEstados()
        {
            DataTable t = tabela("estado");
            string[,] estados = new string[t.Rows.Count, 2];
            for (int i = 0; i < t.Rows.Count; i++)
            {
                estados[i, 0] = t.Rows[i]["uf"].ToString();
                estados[i, 1] = t.Rows[i]["nome"].ToString();
            }
            return estados;
        }

        /// <summary>
        /// Sigla para nome ("SP" dá "São Paulo"); "" para uma sigla desconhecida.
        /// </summary>
        public static string uf2estado(string uf)
        {
            foreach (DataRow linha in tabela("estado").Rows)
            {
                if (linha["uf"].ToString() == uf)
                    return linha["nome"].ToString();
            }
            return "";
        }

        /// <summary>
        /// Nome para sigla ("São Paulo" dá "SP"); "" para um nome desconhecido.
        /// </summary>
        public static string estado2uf(string estado)
        {
            foreach (DataRow linha in tabela("estado").Rows)
            {
                if (linha["nome"].ToString() == estado)
                    return linha["uf"].ToString();
            }
            return "";
        }

        /// <summary>
        /// Colunas "Nome" e "UF". Cada chamada devolve uma cópia, com o seu próprio DefaultView.
        /// </summary>
        public static DataTable getCidade()
        {
            return tabela("cidade").Copy();
        }
        #endregion

        /// <summary>
        /// Colunas "id", "nome", "temuf" ("True"/"False") e "uf" (siglas separadas por ';').
        /// </summary>
        public static DataTable getCommodity()
        {
            return tabela("commodity").Copy();
        }

        #region Conexão
        /// <summary>
        /// Verificação local (nenhum acesso à rede): há uma interface de rede ativa.
        /// </summary>
        public static bool checarInternet()
        {
            return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
        }

        public static bool temInternet()
        {
            return checarInternet();
        }
        #endregion

        /// <summary>
        /// Arquivo de som dos alertas, ao lado do executável.
        /// </summary>
        public static string getSom()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "alerta.wav");
        }

        #region Cores
        /// <summary>
        /// Texto gravado por corParaTextoARGB de volta para cor.
        /// </summary>
        public static Color TextoARGBParaCor(string texto)
        {
            return Color.FromArgb(int.Parse(texto));
        }

        /// <summary>
        /// Cor para o texto do seu valor ARGB (ex.: vermelho dá "-65536").
        /// </summary>
        public static string corParaTextoARGB(Color cor)
        {
            return cor.ToArgb().ToString();
        }
        #endregion

        #region Imagens e cache
        public static Stream getImagem(string url)
        {
            WebRequest wrq1 = WebRequest.Create(url);

            HttpWebResponse hwrp1 = (HttpWebResponse)wrq1.GetResponse();
            Stream strmb1 = hwrp1.GetResponseStream();

            return strmb1;
        }

        /// <summary>
        /// Grava todo o conteúdo de leitura no arquivo (criando a pasta, se preciso) e fecha leitura.
        /// </summary>
        public static void ReadWriteStream(string arquivo, Stream leitura)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
            byte[] buffer = new byte[4096];
            using (FileStream gravacao = new FileStream(arquivo, FileMode.Create, FileAccess.Write))
            {
                int lidos;
                while ((lidos = leitura.Read(buffer, 0, buffer.Length)) > 0)
                {
                    gravacao.Write(buffer, 0, lidos);
                }
            }
            leitura.Close();
        }

        /// <summary>
        /// Pasta "cache" ao lado do executável (os mapas rodoviários de frmMapa).
        /// </summary>
        private static string pastaCache()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cache");
        }

        /// <summary>
        /// Apaga todo o cache.
        /// </summary>
        public static void removerCache()
        {
            if (Directory.Exists(pastaCache()))
            {
                foreach (string arquivo in Directory.GetFiles(pastaCache()))
                    File.Delete(arquivo);
            }
        }

        /// <summary>
        /// Apaga só os arquivos do cache gravados há mais de diasCache dias.
        /// </summary>
        public static void removerCacheLight()
        {
            if (Directory.Exists(pastaCache()))
            {
                foreach (string arquivo in Directory.GetFiles(pastaCache()))
                {
                    if (File.GetLastWriteTime(arquivo) < DateTime.Now.AddDays(-diasCache))
                        File.Delete(arquivo);
                }
            }
        }
        #endregion
    }
}
