using System;

namespace Estacao
{
    /// <summary>
    /// Fechamento da bolsa NYSE Euronext (Londres): frmFechamentoCbot com o primeiro id dessa bolsa na
    /// tabela de setCommodity (10, Açúcar refinado).
    /// </summary>
    public class frmFechamentoLondres : frmFechamentoCbot
    {
        public frmFechamentoLondres()
        {
            setCommodity(10);
        }
    }
}
