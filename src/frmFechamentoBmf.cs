using System;

namespace Estacao
{
    /// <summary>
    /// Fechamento da bolsa B3: frmFechamentoCbot com o primeiro id dessa bolsa na
    /// tabela de setCommodity (4, Soja).
    /// </summary>
    public class frmFechamentoBmf : frmFechamentoCbot
    {
        public frmFechamentoBmf()
        {
            setCommodity(4);
        }
    }
}
