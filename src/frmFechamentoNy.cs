using System;

namespace Estacao
{
    /// <summary>
    /// Fechamento da bolsa ICE (Nova York): frmFechamentoCbot com o primeiro id dessa bolsa na
    /// tabela de setCommodity (9, Açúcar branco).
    /// </summary>
    public class frmFechamentoNy : frmFechamentoCbot
    {
        public frmFechamentoNy()
        {
            setCommodity(9);
        }
    }
}
