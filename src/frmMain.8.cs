/*
 * Declares on the main form a delegate type for methods taking one string message.
 */
namespace Estacao
{
    using Boot.UI;
    using Ascend.Windows.Forms;
    
    

    #region Main Form

    public partial class frmMain : GradientForm
    {
        public delegate void DelegateAlerta(string mensagem);
        
    }

    #endregion
}
