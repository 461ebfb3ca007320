// Stand-in for the company's web services (Autenticacao, Noticia, Commodity, Commodity3, evvenor, Futuros):
// each answer is worked out from the call and the data files in dados/ (quotes, news, futures, shares, users).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Server
{
    /// <summary>One line of a ';'-separated data file: two keys, a date and a value.</summary>
    class Linha
    {
        public string A, B;
        public DateTime Data;
        public decimal Valor;
    }

    class Noticia
    {
        public int Numero, Secao;
        public DateTime Data;
        public bool Espanhol;
        public string Titulo, Lead, Texto;
    }

    /// <summary>StatsCommodity of the Commodity service.</summary>
    class Estatistica
    {
        public float fMinima, fMaxima, fMedia, fVIni, fVFin, fVariacao;
    }

    class Servicos
    {
        // The quote that turns reais into dollars on each date.
        const string dolar = "Dólar (Comercial)";

        List<Linha> cotacoes, acoes, futuros;
        List<Noticia> noticias = new List<Noticia>();
        HashSet<string> usuariosBmf = new HashSet<string>();

        // State the Noticia setters and Futuros.setId leave for the next listar. The proxies carry no
        // cookies, so it is one state for the whole server.
        readonly object trava = new object();
        int paginaAtual = 1, linhasPorPagina = 50, secao, idFuturo;
        DateTime dataInicial = DateTime.MinValue, dataFinal = DateTime.MaxValue;
        string filtro = "";

        public Servicos(string pasta)
        {
            cotacoes = LerLinhas(Path.Combine(pasta, "cotacoes.csv"));
            acoes = LerLinhas(Path.Combine(pasta, "acoes.csv"));
            futuros = LerLinhas(Path.Combine(pasta, "futuros.csv"));
            foreach (string cpf in File.ReadAllLines(Path.Combine(pasta, "usuarios_bmf.txt")))
            {
                if (SoDigitos(cpf).Length > 0) usuariosBmf.Add(SoDigitos(cpf));
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(pasta, "noticias.xml"));
            foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("noticia"))
            {
                Noticia n = new Noticia();
                n.Numero = int.Parse(e.GetAttribute("numero"));
                n.Data = DateTime.Parse(e.GetAttribute("data"), CultureInfo.InvariantCulture);
                n.Secao = int.Parse(e.GetAttribute("secao"));
                n.Espanhol = e.GetAttribute("espanhol") == "1";
                n.Titulo = e["titulo"].InnerText;
                n.Lead = e["lead"].InnerText;
                n.Texto = e["texto"].InnerText;
                noticias.Add(n);
            }
        }

        static List<Linha> LerLinhas(string arquivo)
        {
            List<Linha> linhas = new List<Linha>();
            foreach (string texto in File.ReadAllLines(arquivo).Skip(1))
            {
                string[] c = texto.Split(';');
                if (c.Length < 4) continue;
                Linha l = new Linha();
                l.A = c[0].Trim();
                l.B = c[1].Trim();
                l.Data = DateTime.ParseExact(c[2].Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
                l.Valor = decimal.Parse(c[3].Trim(), CultureInfo.InvariantCulture);
                linhas.Add(l);
            }
            return linhas;
        }

        static string SoDigitos(string s)
        {
            return new string((s ?? "").Where(char.IsDigit).ToArray());
        }

        static string Texto(XmlElement chamada, string nome)
        {
            XmlElement e = chamada[nome, chamada.NamespaceURI];
            return e == null ? "" : e.InnerText;
        }

        static DateTime Data(XmlElement e)
        {
            return XmlConvert.ToDateTime(e.InnerText, XmlDateTimeSerializationMode.Local);
        }

        public object Chamar(string servico, string metodo, XmlElement p)
        {
            string ns = p.NamespaceURI;
            switch (servico + "." + metodo)
            {
                case "Autenticacao.Pong":
                case "Autenticacao.Logoff":
                    return true;
                case "Autenticacao.LogonBMF":
                    return usuariosBmf.Contains(SoDigitos(Texto(p, "cpf"))) ? 1 : 0;

                case "Noticia.setPaginaAtual":
                    lock (trava) paginaAtual = int.Parse(Texto(p, "pagina"));
                    return null;
                case "Noticia.setLinhasPorPagina":
                    lock (trava) linhasPorPagina = int.Parse(Texto(p, "linhas"));
                    return null;
                case "Noticia.setDataInicialStr":
                    lock (trava) dataInicial = DateTime.Parse(Texto(p, "data"), CultureInfo.GetCultureInfo("en-US"));
                    return null;
                case "Noticia.setDataFinalStr":
                    lock (trava) dataFinal = DateTime.Parse(Texto(p, "data"), CultureInfo.GetCultureInfo("en-US"));
                    return null;
                case "Noticia.setFiltro":
                    lock (trava) filtro = Texto(p, "filtro");
                    return null;
                case "Noticia.setSecao":
                    lock (trava) secao = int.Parse(Texto(p, "secao"));
                    return null;
                case "Noticia.listar":
                    return ListarNoticias();
                case "Noticia.getNumeroLinhas":
                    return NoticiasEscolhidas().Count;

                case "Commodity.getValor":
                    return ValorEm(Serie(Texto(p, "nome"), Texto(p, "uf")), Data(p["data", ns]));
                case "Commodity.Variacoes":
                case "Commodity.VariacoesEmDolar":
                    return Variacoes(Texto(p, "nome"), Texto(p, "uf"), Data(p["dataInicial", ns]), Data(p["dataFinal", ns]),
                                     metodo == "VariacoesEmDolar");

                case "Commodity3.AgroResumo":
                    return AgroResumo(Texto(p, "uf"));
                case "Commodity3.getCotacoes":
                case "Commodity3.getCotacoesDolar":
                    XmlElement c = p["commodity", ns], per = p["periodo", ns];
                    return Cotacoes(Texto(c, "nome"), Texto(c, "uf"), Data(per["dataInicial", ns]), Data(per["dataFinal", ns]),
                                    metodo == "getCotacoesDolar");

                case "evvenor.EvveNor":
                    return EvveNor(Texto(p, "acao"));

                case "Futuros.setId":
                    lock (trava) idFuturo = int.Parse(Texto(p, "id"));
                    return null;
                case "Futuros.listar":
                    return ListarFuturos();
            }
            throw new InvalidOperationException("Método desconhecido: " + servico + "." + metodo);
        }

        #region Notícias
        List<Noticia> NoticiasEscolhidas()
        {
            lock (trava)
            {
                CompareInfo comparar = CultureInfo.InvariantCulture.CompareInfo;
                CompareOptions opcoes = CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace;
                return noticias.Where(n => n.Data >= dataInicial && n.Data <= dataFinal
                                        && (secao == 0 || n.Secao == secao)
                                        && (filtro == "" || comparar.IndexOf(n.Titulo, filtro, opcoes) >= 0
                                            || comparar.IndexOf(n.Lead, filtro, opcoes) >= 0
                                            || comparar.IndexOf(n.Texto, filtro, opcoes) >= 0))
                               .OrderByDescending(n => n.Data).ToList();
            }
        }

        DataSet ListarNoticias()
        {
            List<Noticia> escolhidas = NoticiasEscolhidas();
            int pagina, linhas;
            lock (trava) { pagina = paginaAtual; linhas = linhasPorPagina; }

            DataTable t = new DataTable("Noticias");
            t.Columns.Add("not_numero", typeof(int));
            t.Columns.Add("not_data", typeof(DateTime));
            t.Columns.Add("not_secao", typeof(int));
            t.Columns.Add("not_titulo", typeof(string));
            t.Columns.Add("not_lead", typeof(string));
            t.Columns.Add("not_texto", typeof(string));
            t.Columns.Add("not_espanhol", typeof(int));
            foreach (Noticia n in escolhidas.Skip((pagina - 1) * linhas).Take(linhas))
            {
                t.Rows.Add(n.Numero, n.Data, n.Secao, n.Titulo, n.Lead, n.Texto, n.Espanhol ? 1 : 0);
            }
            return NovoDataSet(t);
        }
        #endregion

        #region Cotações
        List<Linha> Serie(string nome, string uf)
        {
            return cotacoes.Where(l => l.A == nome && l.B == (uf ?? "")).OrderBy(l => l.Data).ToList();
        }

        /// <summary>The quote in force on a date: the last one published on or before it (0 when none).</summary>
        static decimal ValorEm(List<Linha> serie, DateTime data)
        {
            Linha l = serie.LastOrDefault(x => x.Data <= data);
            return l == null ? 0 : l.Valor;
        }

        decimal EmDolar(decimal valor, DateTime data)
        {
            decimal cambio = ValorEm(Serie(dolar, ""), data);
            return cambio > 0 ? Math.Round(valor / cambio, 4) : 0;
        }

        Estatistica Variacoes(string nome, string uf, DateTime inicio, DateTime fim, bool emDolar)
        {
            List<decimal> valores = Serie(nome, uf).Where(l => l.Data >= inicio.Date && l.Data <= fim)
                                                   .Select(l => emDolar ? EmDolar(l.Valor, l.Data) : l.Valor).ToList();
            Estatistica e = new Estatistica();
            if (valores.Count > 0)
            {
                e.fMinima = (float)valores.Min();
                e.fMaxima = (float)valores.Max();
                e.fMedia = (float)valores.Average();
                e.fVIni = (float)valores.First();
                e.fVFin = (float)valores.Last();
                e.fVariacao = valores.First() > 0 ? (float)((valores.Last() / valores.First() - 1) * 100) : 0;
            }
            return e;
        }

        DataSet Cotacoes(string nome, string uf, DateTime inicio, DateTime fim, bool emDolar)
        {
            // Column 1 is always reais and column 2 dollars; "valor" is the currency asked for.
            DataTable t = new DataTable("Cotacoes");
            t.Columns.Add("data", typeof(string));
            t.Columns.Add(emDolar ? "valorReal" : "valor", typeof(decimal));
            t.Columns.Add(emDolar ? "valor" : "valorDolar", typeof(decimal));
            foreach (Linha l in Serie(nome, uf).Where(l => l.Data >= inicio.Date && l.Data <= fim))
            {
                t.Rows.Add(Dia(l.Data), l.Valor, EmDolar(l.Valor, l.Data));
            }
            return NovoDataSet(t);
        }

        DataSet AgroResumo(string uf)
        {
            // The state's commodities and those quoted for the whole country (no state).
            DataTable t = TabelaResumo("Commodity", "Hora");
            foreach (string nome in cotacoes.Where(l => l.B == "" || l.B == uf).Select(l => l.A).Distinct())
            {
                List<Linha> serie = Serie(nome, cotacoes.Any(l => l.A == nome && l.B == uf) ? uf : "");
                Linha ultima = serie.LastOrDefault(l => l.Data <= DateTime.Now);
                AdicionarResumo(t, nome, ultima == null ? "" : Dia(ultima.Data), serie);
            }
            return NovoDataSet(t);
        }

        DataSet EvveNor(string acao)
        {
            // A ticker gives that share beside the market index; anything else (a place name) all shares.
            const string indice = "IBOV";
            bool umaAcao = acoes.Any(l => l.A == acao);
            DataTable t = TabelaResumo("Companhia", "Acao");
            foreach (string codigo in acoes.Select(l => l.A).Distinct())
            {
                if (umaAcao && codigo != acao && codigo != indice) continue;
                List<Linha> serie = acoes.Where(l => l.A == codigo).OrderBy(l => l.Data).ToList();
                AdicionarResumo(t, serie[0].B, codigo, serie);
            }
            return NovoDataSet(t);
        }

        static DataTable TabelaResumo(string nome, string segunda)
        {
            DataTable t = new DataTable("Resumo");
            t.Columns.Add(nome, typeof(string));
            t.Columns.Add(segunda, typeof(string));
            foreach (string c in new string[] { "Hoje", "Ontem", "Dias15", "Dias30", "Dias180", "Ano1", "Ano2", "Ano3", "valor0", "valor1" })
            {
                t.Columns.Add(c, typeof(decimal));
            }
            return t;
        }

        /// <summary>
        /// One row: the values in force today, yesterday, 15, 30 and 180 days and 1, 2 and 3 years ago, then
        /// valor0 (the last quote) and valor1 (the one before it). A missing value is 0.
        /// </summary>
        static void AdicionarResumo(DataTable t, string nome, string segunda, List<Linha> serie)
        {
            DateTime hoje = DateTime.Now;
            List<Linha> ate = serie.Where(l => l.Data <= hoje).ToList();
            t.Rows.Add(nome, segunda,
                       ValorEm(serie, hoje), ValorEm(serie, hoje.AddDays(-1)), ValorEm(serie, hoje.AddDays(-15)),
                       ValorEm(serie, hoje.AddDays(-30)), ValorEm(serie, hoje.AddDays(-180)), ValorEm(serie, hoje.AddYears(-1)),
                       ValorEm(serie, hoje.AddYears(-2)), ValorEm(serie, hoje.AddYears(-3)),
                       ate.Count > 0 ? ate[ate.Count - 1].Valor : 0m, ate.Count > 1 ? ate[ate.Count - 2].Valor : 0m);
        }
        #endregion

        #region Futuros
        DataSet ListarFuturos()
        {
            string id;
            lock (trava) id = idFuturo.ToString();
            // Each contract's last two closings: date and value, the change in percent and the difference.
            DataTable t = new DataTable("Futuros");
            t.Columns.Add("contrato", typeof(string));
            t.Columns.Add("dataUltimo", typeof(string));
            t.Columns.Add("valorUltimo", typeof(decimal));
            t.Columns.Add("dataAnterior", typeof(string));
            t.Columns.Add("valorAnterior", typeof(decimal));
            t.Columns.Add("variacao", typeof(decimal));
            t.Columns.Add("diferenca", typeof(decimal));
            foreach (string contrato in futuros.Where(l => l.A == id).Select(l => l.B).Distinct())
            {
                List<Linha> f = futuros.Where(l => l.A == id && l.B == contrato).OrderBy(l => l.Data).ToList();
                Linha ultimo = f[f.Count - 1], anterior = f.Count > 1 ? f[f.Count - 2] : ultimo;
                t.Rows.Add(contrato, Dia(ultimo.Data), ultimo.Valor, Dia(anterior.Data), anterior.Valor,
                           Math.Round((ultimo.Valor / anterior.Valor - 1) * 100, 2), ultimo.Valor - anterior.Valor);
            }
            return NovoDataSet(t);
        }
        #endregion

        /// <summary>The date as the callers show it: "dd/MM/yyyy", no time.</summary>
        static string Dia(DateTime data)
        {
            return data.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        static DataSet NovoDataSet(DataTable t)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }
    }
}
