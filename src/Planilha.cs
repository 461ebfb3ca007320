/*
 * Holds a set of commodity and state pairs with a date range, currency and layout, loads their
 * quotes and statistics from the web services, and turns them into a SourceGrid sheet or chart
 * series. Callers add pairs with addCommodity and set the dates, currency and type, then call
 * carregarTabelas. That call must succeed before getFolhaDeDados, getSeries or getMinimo, because
 * those read the DataSet and statistic lists it builds. Four collections stay aligned by index:
 * entry i of aCommodity and aUF names the pair whose quote table is ds.Tables[i] and whose
 * statistics in reais and dollars are aEst[i] and aEstDol[i]. Load failures are reported through
 * getErro instead of being thrown.
 */
using System;
using System.Data;

using System.Collections;
using SourceGrid;
using SourceGrid.Cells;
using SourceGrid.Cells.Editors;
using SourceGrid.Cells.Views;

using System.Drawing;

using Estacao.wsCommodity;

namespace Estacao
{
    public class Planilha
    {
        /// <summary>
        /// Selects which quotes and statistics appear. Real and Dolar fill one column per pair.
        /// Ambos fills a reais column and a dollar column side by side and uses a two-row title.
        /// </summary>
        public enum TipoMoeda
        {
            Real,
            Dolar,
            Ambos
        }

        /// <summary>
        /// Only Planilha lists the individual quotes in the sheet. The other three values give the
        /// short sheet with just titles and statistics, as getFolhaDeDados shows.
        /// </summary>
        public enum TipoPlanilha
        {
            Planilha,
            PlanilhaMinima,
            Grafico,
            PlanilhaGrafico
        }

        // Formato das celulas
        private const string formatoReal = "R$ 0.00";
        /// <summary>
        /// These formats, like formatoReal above, keep their literal prefix and print the value
        /// with two decimals. For example, 3.456 with formatoReal gives R$ 3.46, with the decimal
        /// mark of the current culture.
        /// </summary>
        private const string formatoDolar = "US$ 0.00";
        private const string formatoPorc = "0.00";
        /// <summary>
        /// Used only by getSeries, for tooltips and to drop the time from chart dates.
        /// </summary>
        private const string formatoData = "dd/MM/yyyy";

        // Variaveis publicas
        string nome;
        DateTime dtInicial;
        DateTime dtFinal;
        /// <summary>
        /// aCommodity and aUF are parallel lists: entry i of each together names one pair, and
        /// carregarTabelas loads the pairs in that order.
        /// </summary>
        ArrayList aCommodity;
        ArrayList aUF;
        /// <summary>
        /// aEst and aEstDol hold one StatsCommodity per loaded table, in reais and in dollars, at
        /// the same index as the table.
        /// </summary>
        ArrayList aEst;
        ArrayList aEstDol;
        /// <summary>
        /// Set by carregarTabelas from the first table's row count and from the table count. They
        /// stay 0 until a load gets that far.
        /// </summary>
        int linhas = 0;
        int colunas = 0;
        TipoPlanilha tipo;
        TipoMoeda moeda;

        DataSet ds;
        string erro;

        /// <summary>
        /// The grid built by the latest getFolhaDeDados call. Each call replaces it with a new one.
        /// </summary>
        SourceGrid.Grid grade;

        /// <summary>
        /// Starts with no pairs and an empty DataSet. tipo and moeda keep their first enum values,
        /// Planilha and Real, until set.
        /// </summary>
        public Planilha()
        {
            //Inicializa arrays
            aCommodity = new ArrayList();
            aUF = new ArrayList();
            ds = new DataSet();
            aEst = new ArrayList();
            aEstDol = new ArrayList();
            erro = "";
        }

        // Getters e Setters
        public string getNome()
        {
            return nome;
        }

        public bool setNome(string _nome)
        {
            nome = _nome;
            return false;
        }

        public DateTime getDataInicial()
        {
            return dtInicial;
        }

        public bool setDataInicial(DateTime _data)
        {
            dtInicial = _data;
            return false;
        }

        public DateTime getDataFinal()
        {
            return dtFinal;
        }

        public bool setDataFinal(DateTime _data)
        {
            dtFinal = _data;
            return false;
        }

        public TipoPlanilha getTipo()
        {
            return tipo;
        }

        public bool setTipo(TipoPlanilha novoTipo)
        {
            tipo = novoTipo;
            return false;
        }

        public TipoMoeda getMoeda()
        {
            return moeda;
        }

        public bool setMoeda(TipoMoeda novaMoeda)
        {
            moeda = novaMoeda;
            return true;
        }

        public int getLinhas()
        {
            return linhas;
        }

        public int getColunas()
        {
            return colunas;
        }

        public System.Data.DataSet getDataSet()
        {
            return ds;
        }

        /// <summary>
        /// getCommodities and getUfs return the internal lists themselves. Changes made through
        /// them alter what the next load fetches, and both lists must be kept the same length.
        /// </summary>
        public ArrayList getCommodities()
        {
            return aCommodity;
        }

        public ArrayList getUfs()
        {
            return aUF;
        }

        public string getErro()
        {
            return erro;
        }

        // Adicionar commodities
        public bool addCommodity(string novoCommodity, string novoUf)
        {
            // The pair is added only when no index holds both the same commodity and the same
            // state, so the same commodity with another state is a new entry. segue is never set,
            // so the method returns false whether or not the pair was added.
            bool segue = false;
            bool contem = false;

            // Ver se já há alimento na lista
            for (int i = 0; i < aCommodity.Count; i++)
            {
                if ((string)aCommodity[i] == novoCommodity)
                {
                    if ((string)aUF[i] == novoUf)
                    {
                        contem = true;
                    }
                }
            }
            
            if (!contem)
            {
                aCommodity.Add(novoCommodity);
                aUF.Add(novoUf);
            }
        
            return segue;
        }

        // Remover commodities
        public bool remCommodity(string novoCommodity, string novoUf)
        {
            // Entries whose commodity and state both match are removed from both lists at the same
            // index, which keeps the lists aligned. segue is never set, so the result is always
            // false.
            bool segue = false;

            // Ver se já há alimento na lista
            for (int i = 0; i < aCommodity.Count; i++)
            {
                if ((string)aCommodity[i] == novoCommodity)
                {
                    if ((string)aUF[i] == novoUf)
                    {
                        aCommodity.RemoveAt(i);
                        aUF.RemoveAt(i);
                    }
                }
            }

            return segue;
        }

        // Carrega tabelas de cotacoes
        public bool carregarTabelas()
        {
            // Returns true only when every pair was fetched. On any exception the message goes to
            // erro and false is returned, and ds keeps whatever tables were added before the
            // failure.
            bool segue = false;
            try
            {
                // Each call starts from an empty DataSet and empty statistics, so tables and
                // statistics from an earlier load are not kept alongside the new ones.
                ds = new DataSet();
                aEst.Clear();
                aEstDol.Clear();
                // Carrega tabelas no banco de dados
                for (int i = 0; i < aCommodity.Count; i++)
                {
                    // Instancia o webservice de estatisticas
                    Commodity tab = new Commodity();

                    // Carregando tabelas de cotacoes
                    Estacao.wsCommodityv3.Commodity3 iface = new Estacao.wsCommodityv3.Commodity3();

                    // Preenchendo commodiy
                    Estacao.wsCommodityv3.cliCommodity cliComm = new Estacao.wsCommodityv3.cliCommodity();
                    // Fresh service objects are created for each pair. The request carries the
                    // pair at index i and the shared date range.
                    cliComm.nome = aCommodity[i].ToString();
                    cliComm.uf = aUF[i].ToString();

                    // Preenchendo periodo
                    Estacao.wsCommodityv3.cliPeriodo periodo = new Estacao.wsCommodityv3.cliPeriodo();
                    periodo.dataInicial = dtInicial;
                    periodo.dataFinal = dtFinal;

                    // The loop repeats only while the result is null. An exception from the
                    // service leaves at once through the catch below.
                    System.Data.DataTable novaTabela = null;

                    // Tenta buscar pela internet, enquanto a tabela eh nula
                    while (novaTabela == null)
                    {
                        // carregar moeda em real
                        if (moeda == TipoMoeda.Real)
                        {
                            // Only the first table of the returned DataSet is used. It is copied
                            // because a DataTable that already belongs to one DataSet cannot be
                            // added to another.
                            novaTabela = iface.getCotacoes(cliComm, periodo).Tables[0].Copy();
                        }
                        // Carregar moeda em dolar
                        else
                        {
                            // Ambos, like Dolar, takes this branch and loads from
                            // getCotacoesDolar.
                            novaTabela = iface.getCotacoesDolar(cliComm, periodo).Tables[0].Copy();
                        }
                    }

                    // Preenchendo Tabela
                    novaTabela.TableName = aCommodity[i].ToString() + aUF[i];
                    // The table name is the commodity and state joined with no separator.
                    ds.Tables.Add(novaTabela);

                    // Carrregando Estatisticas em Real
                    StatsCommodity est = tab.Variacoes(aCommodity[i].ToString(), aUF[i].ToString(), dtInicial, dtFinal);
                    // Statistics in both currencies are fetched for every pair, whatever moeda is.
                    // Ambos needs both, and getMinimo picks one list by moeda.
                    aEst.Add(est);

                    // Carregando estatisticas em Dolar
                    StatsCommodity estDol = tab.VariacoesEmDolar(aCommodity[i].ToString(), aUF[i].ToString(), dtInicial, dtFinal);
                    aEstDol.Add(estDol);

                    // tab is created and disposed once per pair.
                    tab.Dispose();
                }

                // The sheet's row count comes from the first table only. With no pairs, reading
                // Tables[0] throws, so an empty list ends in the catch with erro set.
                linhas = ds.Tables[0].Rows.Count;
                colunas = ds.Tables.Count;
                segue = true;
            }
            catch (Exception ex)
            {
                erro = "Carregando a tabela \r\n" + ex.Message;
            }

            // Runs on both the success and the failure path.
            System.GC.Collect();

            return segue;
        }
       
        // Retorna a folha de dados
        public SourceGrid.Grid getFolhaDeDados()
        {
            // Atribuindo as celulas

            grade = new SourceGrid.Grid();
            {
                // Builds a new grid from the tables and statistics of the last carregarTabelas
                // call. Column 0 holds row numbers and column 1 the dates and labels; from column
                // 2 on there is one column per pair, or two per pair in Ambos. Row 0 holds letter
                // headers and row 1 the titles (rows 1 and 2 in Ambos), followed by the quotes, a
                // blank row and a seven-row statistics block.
                grade.BackColor = System.Drawing.Color.FromArgb(228, 234, 247);
                grade.CustomSort = false;
                grade.Location = new System.Drawing.Point(10, 36);
                grade.Name = "grade";
                grade.Size = new System.Drawing.Size(544, 160);
                grade.SpecialKeys = GridSpecialKeys.Arrows | GridSpecialKeys.Tab | GridSpecialKeys.PageDownUp | GridSpecialKeys.Enter | GridSpecialKeys.Escape | GridSpecialKeys.Control | GridSpecialKeys.Shift;
                grade.TabIndex = 44;
                grade.Dock = System.Windows.Forms.DockStyle.Fill;

            }
            {
                // This block repeats CustomSort and SpecialKeys and adds column stretching and a
                // 3D border.
                grade.AutoStretchColumnsToFitWidth = true;
                grade.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                grade.CustomSort = false;
                grade.SpecialKeys = GridSpecialKeys.Arrows | GridSpecialKeys.Tab | GridSpecialKeys.PageDownUp | GridSpecialKeys.Enter | GridSpecialKeys.Escape | GridSpecialKeys.Control | GridSpecialKeys.Shift;
            }

            Color fundouri = config.Default.planilhaCelulaCorFundo;

            SourceGrid.Cells.Views.Cell celulaCab = new SourceGrid.Cells.Views.Cell();
            {
                celulaCab.Border = DevAge.Drawing.RectangleBorder.NoBorder;
                celulaCab.BackColor = Color.Gray;
                celulaCab.Font = new Font(FontFamily.GenericSansSerif, 8.0F, FontStyle.Bold);
                celulaCab.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
                // These config values override the gray background and bold font set just above.
                celulaCab.Font = config.Default.planilhaTituloFonte;
                celulaCab.BackColor = config.Default.planilhaTituloCorFundo;
                celulaCab.ForeColor = config.Default.planilhaTituloCorFonte;
            }

            SourceGrid.Cells.Views.Cell celula = new SourceGrid.Cells.Views.Cell();
            {
                celula.Border = DevAge.Drawing.RectangleBorder.RectangleBlack1Width;
                celula.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
                celula.BackColor = config.Default.planilhaDestaqueCorFundo;
                celula.ForeColor = config.Default.planilhaDestaqueCorFonte;
                celula.Font = config.Default.planilhaDestaqueFonte;
            }

            // c1 and c2 alternate by row parity, so neighbouring quote and statistics rows differ
            // in font and colours.
            SourceGrid.Cells.Views.Cell c1 = new SourceGrid.Cells.Views.Cell();
            {
                c1.Border = DevAge.Drawing.RectangleBorder.RectangleBlack1Width;
                c1.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
                c1.Font = config.Default.planilhaCelulaFonte;
                c1.BackColor = config.Default.planilhaCelulaCorFundo;
                c1.ForeColor = config.Default.planilhaCelulaCorFonte;
            }

            SourceGrid.Cells.Views.Cell c2 = new SourceGrid.Cells.Views.Cell();
            {
                c2.Border = DevAge.Drawing.RectangleBorder.RectangleBlack1Width;
                c2.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
                c2.Font = config.Default.planilhaCelulaAltFonte;
                c2.BackColor = config.Default.planilhaCelulaAltCorFundo;
                c2.ForeColor = config.Default.planilhaCelulaAltCorFonte;
            }

            // Colunas
            string colunas = "ABCDEFGHIJKLMN";

            // Definindo tamanho fixo
            int ncolunas = 12;
            // Rows needed are the quote rows plus the header, blank and statistics rows. For
            // example, 15 quotes in Real give 25 rows, and 5 quotes give 15, which is raised to the
            // minimum of 21.
            int nlinhas = (moeda == TipoMoeda.Ambos) ? ds.Tables[0].Rows.Count+11 : ds.Tables[0].Rows.Count + 10;

            // Calcular tamanho automático
            int nrows = 0;
            // For n quotes in Real, the title is on row 1 and the quotes fill rows 2 to n+1. Row
            // n+2 stays blank, Cotações goes on row n+3 and the labels run down to row n+9, so
            // n+10 rows fit exactly. Ambos shifts everything down by one title row.
            if (tipo == TipoPlanilha.Planilha)
            {
                // Calcular linhas
                nrows = nlinhas < 21 ? 21 : nlinhas;
            }
            // Definir pagina simples
            else
            {
                // Every type other than Planilha gets exactly 10 rows (11 in Ambos, whose title
                // takes two), whatever the number of quotes.
                nrows = (moeda == TipoMoeda.Ambos) ? 11 : 10;
            }

            // Dimensioando grade
            grade.Redim(nrows,ncolunas);

            // Canto
            grade[0, 0] = new SourceGrid.Cells.ColumnHeader();
            // Column 1 holds the dates and the statistics labels.
            grade.Columns[1].Width = 80;
            
            // Dimensionando cabecalho de colunas
            for (int i = 1; i < grade.ColumnsCount; i++)
            {
                // Column i shows the letter at index i-1, so the date column is A and the last of
                // the 11 data columns is K.
                SourceGrid.Cells.ColumnHeader cHeader = new SourceGrid.Cells.ColumnHeader(colunas.Substring(i-1,1));
                cHeader.View.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
                grade[0, i] = cHeader;
            }

            // Dimensionando cabecalho de linhas
            for (int i = 1; i < grade.RowsCount; i++)
            {
                // Every cell first gets an empty c1 cell, so unwritten positions still show
                // borders. Later steps overwrite some of them.
                grade[i, 0] = new SourceGrid.Cells.RowHeader(i.ToString());

                // Inserindo celulas vazias
                for (int k = 1; k < grade.ColumnsCount; k++)
                {
                    grade[i, k] = new SourceGrid.Cells.Cell("");
                    grade[i, k].View = c1;
                }
            }

            // Preenchendo dados
            for (int coluna = 0; coluna < ds.Tables.Count; coluna++)
            {
                // Variaveis
                string nome = (string)aCommodity[coluna];
                // coluna indexes ds.Tables, aCommodity and aUF together, and the local nome hides
                // the field of the same name. The entry named Dólar (Comercial) gets a title
                // without the state.
                string uf = (string)aUF[coluna];

                // Verificando se eh dolar, corrigindo o nome
                string titulo = ("Dólar (Comercial)".Equals(nome)) ? "Dólar Comercial" : (nome + " (" + uf + ")");
                
                // Inserir nome do commodity
                int r = (moeda == TipoMoeda.Ambos) ? (coluna * 2 + 2) : (coluna + 2);
                // r is this pair's column: coluna+2, or 2*coluna+2 in Ambos, where the pair takes
                // r and r+1. For example, pair 1 uses column 3, or columns 4 and 5 in Ambos. l
                // walks down the rows from the title row 1.
                int l = 1;

                // Ajustando as larguras
                if(moeda == TipoMoeda.Ambos)
                {
                    // Par de colunas
                    grade.Columns[r].AutoSizeMode = SourceGrid.AutoSizeMode.EnableAutoSize;
                    
                    // Cabecalho Real
                    grade[l, r] = new SourceGrid.Cells.Cell(titulo);
                    grade[l, r].View = celulaCab;
                    // The title spans rows 1 and 2, so quotes in Ambos start on row 3.
                    grade[l, r].RowSpan = 2;
                    l++;

                    // Cabecalho Dolar
                    grade[l, r] = new SourceGrid.Cells.Cell(titulo);
                    grade[l, r].View = celulaCab;
                    grade[l, r + 1] = new SourceGrid.Cells.Cell(titulo);
                    grade[l, r].View = celulaCab;
                    l++;

                    // Ajustando as larguras
                    grade.Columns[r].Width = 80;
                    grade.Columns[r + 1].Width = 80;
                }
                else
                {
                    grade[l, r] = new SourceGrid.Cells.Cell(titulo);
                    grade[l, r].View = celulaCab;
                    l++;

                    // Ajustando a largura
                    grade.Columns[r].Width = 120;
                }

                // Inserir so as datas e as cotacoes
                if (tipo == TipoPlanilha.Planilha)
                {
                    // Only Planilha writes one row per quote date. The other types get just
                    // the title and the statistics block.
                    DataTable t = ds.Tables[coluna];
                    // Dates are written only while filling the first pair. Every pair's quotes
                    // therefore line up with the first table's dates by row position.
                    foreach (DataRow linha in t.Rows)
                    {
                        // Escrevendo Datas
                        if (coluna == 0)
                        {
                            // Data da cotação
                            grade[l, 1] = new SourceGrid.Cells.Cell(linha[0].ToString());
                            grade[l, 1].View = celula;
                        }

                        // Cotação em Reais
                        string real = "R$ " + linha[1].ToString();

                        // Cotação em Dolar
                        string dolar = ("Dólar (Comercial)".Equals(nome)) ? "" : ("US$ " + linha[2].ToString());

                        // Inserindo Cotações
                        SourceGrid.Cells.Cell valorReal = new SourceGrid.Cells.Cell(real);
                        // Both cells are built for every row, and only those matching moeda are
                        // placed. Item 1 of each row is reais and item 2 dollars; the Dólar
                        // (Comercial) entry gets an empty dollar text.
                        SourceGrid.Cells.Cell valorDolar = new SourceGrid.Cells.Cell(dolar);
                        // Even rows use c1 and odd rows c2, so in Real the first quote, on row 2,
                        // uses c1.
                        valorReal.View = (l % 2 == 0) ? c1 : c2;
                        valorDolar.View = (l % 2 == 0) ? c1 : c2;

                        // Inserindo células
                        if (moeda == TipoMoeda.Ambos)
                        {
                            grade[l, r] = valorReal;
                            grade[l, r+1] = valorDolar;
                        }
                        else if (moeda == TipoMoeda.Real)
                        {
                            grade[l, r] = valorReal;
                        }
                        else
                        {
                            grade[l, r] = valorDolar;
                        }
                        l++;
                    }
                }

                // Cotações Intervalos
                l++;
                // Limpar linha
                for (int i = 1; i <= r; i++) grade[l, i] = null;
                // The row after the blank one is cleared from column 1 to r and refilled with a
                // Cotações: header spanning r columns from the date column, which ends at this
                // pair's column.
                grade[l, 1] = new SourceGrid.Cells.Cell("Cotações:");
                grade[l, 1].View = celulaCab;
                grade[l, 1].ColumnSpan = r;
                l++;
                // The six labels follow on consecutive rows, Mínima through Variação.
                grade[l, 1] = new SourceGrid.Cells.Cell("Mínima:");
                grade[l, 1].View = celula;
                l++;
                grade[l, 1] = new SourceGrid.Cells.Cell("Máxima:");
                grade[l, 1].View = celula;
                l++;
                grade[l, 1] = new SourceGrid.Cells.Cell("Média:");
                grade[l, 1].View = celula;
                l++;
                grade[l, 1] = new SourceGrid.Cells.Cell("Valor Inicial:");
                grade[l, 1].View = celula;
                l++;
                grade[l, 1] = new SourceGrid.Cells.Cell("Valor Final:");
                grade[l, 1].View = celula;
                l++;
                grade[l, 1] = new SourceGrid.Cells.Cell("Variação:");
                grade[l, 1].View = celula;


                // Inserindo valores da variação
                l -= 5;
                // l -= 5 steps back from the Variação row to the Mínima row, so l to l+5 address
                // the six statistic rows. This inner loop writes the statistics of every table,
                // not only the current one, at rows placed by the current table's length, so each
                // outer pass rewrites all statistic columns.
                for (int i = 0; i < ds.Tables.Count; i++)
                {
                    // Obter estatística
                    StatsCommodity e = (StatsCommodity)aEst[i];
                    StatsCommodity eD = (StatsCommodity)aEstDol[i];

                    // Obter coluna: in Ambos table i takes columns 2i+2 (reais) and 2i+3 (dollars)
                    r = (moeda == TipoMoeda.Ambos) ? (i * 2 + 2) : (i + 2);

                    // Montar moeda
                    switch (moeda)
                    {
                        // Ambos writes minimum, maximum, mean and variation for both currencies
                        // and leaves Valor Inicial and Valor Final as the blank cells from the
                        // fill loop. The dollar column is styled here because the shared styling
                        // below covers only column r.
                        case TipoMoeda.Ambos:
                            grade[l, r] = new SourceGrid.Cells.Cell(e.fMinima.ToString(formatoReal));
                            grade[l + 1, r] = new SourceGrid.Cells.Cell(e.fMaxima.ToString(formatoReal));
                            grade[l + 2, r] = new SourceGrid.Cells.Cell(e.fMedia.ToString(formatoReal));
                            grade[l + 5, r] = new SourceGrid.Cells.Cell(e.fVariacao.ToString(formatoPorc) + "%");
                            grade[l, r + 1] = new SourceGrid.Cells.Cell(eD.fMinima.ToString(formatoDolar));
                            grade[l + 1, r + 1] = new SourceGrid.Cells.Cell(eD.fMaxima.ToString(formatoDolar));
                            grade[l + 2, r + 1] = new SourceGrid.Cells.Cell(eD.fMedia.ToString(formatoDolar));
                            grade[l + 5, r + 1] = new SourceGrid.Cells.Cell(eD.fVariacao.ToString(formatoPorc) + "%");
                            grade[l, r + 1].View = c1;
                            grade[l + 1, r + 1].View = c2;
                            grade[l + 2, r + 1].View = c1;
                            grade[l + 5, r + 1].View = c2;
                            break;
                        // Real and Dolar write all six rows, from aEst and from aEstDol
                        // respectively.
                        case TipoMoeda.Real:
                            grade[l, r] = new SourceGrid.Cells.Cell(e.fMinima.ToString(formatoReal));
                            grade[l + 1, r] = new SourceGrid.Cells.Cell(e.fMaxima.ToString(formatoReal));
                            grade[l + 2, r] = new SourceGrid.Cells.Cell(e.fMedia.ToString(formatoReal));
                            grade[l + 3, r] = new SourceGrid.Cells.Cell(e.fVIni.ToString(formatoReal));
                            grade[l + 4, r] = new SourceGrid.Cells.Cell(e.fVFin.ToString(formatoReal));
                            // Variation is printed without a currency prefix and followed by a
                            // percent sign, so 12.345 shows as 12.35%.
                            grade[l + 5, r] = new SourceGrid.Cells.Cell(e.fVariacao.ToString(formatoPorc) + "%");
                            break;
                        case TipoMoeda.Dolar:
                            grade[l, r] = new SourceGrid.Cells.Cell(eD.fMinima.ToString(formatoDolar));
                            grade[l + 1, r] = new SourceGrid.Cells.Cell(eD.fMaxima.ToString(formatoDolar));
                            grade[l + 2, r] = new SourceGrid.Cells.Cell(eD.fMedia.ToString(formatoDolar));
                            grade[l + 3, r] = new SourceGrid.Cells.Cell(eD.fVIni.ToString(formatoDolar));
                            grade[l + 4, r] = new SourceGrid.Cells.Cell(eD.fVFin.ToString(formatoDolar));
                            grade[l + 5, r] = new SourceGrid.Cells.Cell(eD.fVariacao.ToString(formatoPorc) + "%");
                            break;
                    }

                    // Estilo
                    grade[l, r].View = c1;
                    // Rows alternate c1 and c2 from the Mínima row down. In Ambos, rows l+3 and
                    // l+4 restyle the empty cells left there.
                    grade[l + 1, r].View = c2;
                    grade[l + 2, r].View = c1;
                    grade[l + 3, r].View = c2;
                    grade[l + 4, r].View = c1;
                    grade[l + 5, r].View = c2;
                }
            }

            

            return grade;
        }

        // DataSet das Séries
        public dotnetCHARTING.WinForms.SeriesCollection getSeries()
        {
            // Builds one chart series per loaded table, in table order, with the color taken from
            // cores by table index.
            Color[] cores = {Color.Yellow,
                             Color.White,
                             Color.Green,
                             Color.Salmon,
                             Color.Indigo,
                             Color.Red,
                             Color.Blue,
                             Color.Lavender,
                             Color.Fuchsia,
                             Color.Olive
                        };

            // Ambos, like Dolar, gets the US$ prefix.
            string formatoMoeda = (moeda == TipoMoeda.Real) ? "R$ " : "US$ ";
            int colValor = (moeda == TipoMoeda.Real) ? 1 : 2;

            // Construir série
            dotnetCHARTING.WinForms.SeriesCollection sc = new dotnetCHARTING.WinForms.SeriesCollection();


            for (int i = 0; i < getDataSet().Tables.Count; i++)
            {
                DataTable dt = getDataSet().Tables[i];

                // Nome do Commodity
                string nomeCom = (((string)aCommodity[i]).Equals("Dólar (Comercial)")) ? (string)aCommodity[i] : (string)aCommodity[i] + "(" + (string)aUF[i] + ")";

                // Inserir série
                dotnetCHARTING.WinForms.Series s = new dotnetCHARTING.WinForms.Series();
                s.Line.Width = 4;
                s.DefaultElement.Color = cores[i];
                s.DefaultElement.SecondaryColor = System.Drawing.Color.Transparent;
                s.DefaultElement.Transparency = 0;
                // The series name is the commodity followed by the state in parentheses, except
                // for Dólar (Comercial), and it opens each tooltip.
                s.Name = nomeCom;

                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    dotnetCHARTING.WinForms.Element e = new dotnetCHARTING.WinForms.Element();
                    // Values are read from the valor and data columns by name and converted
                    // through their string form.
                    e.YValue = Convert.ToDouble(dt.Rows[j]["valor"].ToString());
                    s.Elements.Add(e);
                    DateTime dtValor = DateTime.Parse(dt.Rows[j]["data"].ToString());
                    // Formatting to dd/MM/yyyy and parsing back drops the time of day, so each
                    // point sits at midnight of its date.
                    e.XDateTime = DateTime.Parse(dtValor.ToString(formatoData));
                    // The tooltip shows the name, the date and the value after the currency
                    // prefix, with group separators and two decimals. For example, 1234.5 in reais
                    // reads R$  1,234.50 in a culture with comma grouping.
                    e.ToolTip = s.Name + "\r\nData: " + dtValor.ToString(formatoData) + "\r\nCotação:" + Convert.ToDouble(dt.Rows[j]["valor"].ToString()).ToString(formatoMoeda + " #,##0.00");
                }
                sc.Add(s);
            }


            return sc;
        }

        // Mínimo
        public float getMinimo()
        {
            // Returns the smallest minimum across all loaded tables, lowered by 0.1. Real reads
            // aEst, while Dolar and Ambos read aEstDol. With minima 3.2 and 2.9 the loop keeps 2.9
            // and returns about 2.8. At least one table must be loaded, because aTemp[0] is read
            // before the loop.
            float fMini;
            ArrayList aTemp;
            if (moeda == TipoMoeda.Real) aTemp = aEst; else aTemp = aEstDol;
            fMini = ((StatsCommodity)aTemp[0]).fMinima;

            for (int i = 1; i < ds.Tables.Count; i++)
            {
                float fTemp = ((StatsCommodity)aTemp[i]).fMinima;
                fMini = fMini > fTemp ? fTemp : fMini;                
            }
            fMini -= 0.1f;
            return fMini;
        }

      #region Cores para Origem
        // Cabecalhos da grade com cor diferente da grade
        public static SourceGrid.Cells.ColumnHeader celulaCabecalho(string novoTexto)
        {
            // Builds a standalone column-header cell with a translucent background (alpha 60), a
            // darker top border line and bold 8-point Verdana text. Each call creates a new view.
            SourceGrid.Cells.Views.ColumnHeader c = new SourceGrid.Cells.Views.ColumnHeader();

            DevAge.Drawing.VisualElements.ColumnHeader vc = new DevAge.Drawing.VisualElements.ColumnHeader();
            vc.BackColor = System.Drawing.Color.FromArgb(60, 149, 174, 201);
            DevAge.Drawing.BorderLine top = new DevAge.Drawing.BorderLine(Color.FromArgb(93, 130, 167), 0.5F);
            DevAge.Drawing.BorderLine other = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), 0.5F);
            DevAge.Drawing.RectangleBorder Border = new DevAge.Drawing.RectangleBorder(top, other, other, other);

            vc.Border = Border;
            c.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            c.Background = vc;
            c.ForeColor = Color.FromArgb(24, 62, 114);
            c.Font = new Font("Verdana", 8.0f, FontStyle.Bold);
            SourceGrid.Cells.ColumnHeader cabecalho = new SourceGrid.Cells.ColumnHeader(novoTexto);
            cabecalho.View = c;

            return cabecalho;
        }

        // Celulas da grade com cor de borda diferente da grade
        public static DevAge.Drawing.RectangleBorder celulaBorda()
        {
            // Returns a border with the lighter 0.5-width line on all four sides.
            DevAge.Drawing.BorderLine top = new DevAge.Drawing.BorderLine(Color.FromArgb(93, 130, 167), 0.5F);
            DevAge.Drawing.BorderLine other = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), 0.5F);
            DevAge.Drawing.RectangleBorder Border = new DevAge.Drawing.RectangleBorder(other, other, other, other);

            return Border;
        }
      #endregion


    }
}
