// Stand-in for the TSWizards library: BaseWizard is the wizard dialog (a header with the step's
// title, description and logo; a side bar with its images on exterior steps; the panel that
// holds the current step; Cancelar, Voltar and Próximo/Finalizar). Steps are registered by name
// in LoadSteps and shown from FirstStepName; Próximo validates the step and goes to its NextStep,
// or finishes on the last step; Voltar goes to its PreviousStep.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TSWizards
{
    /// <summary>
    /// OnLoad keeps the Próximo button's text, raises LoadSteps so its handlers can register steps
    /// with AddStep (a repeated name replaces the earlier step), then calls MoveTo with
    /// FirstStepName, which throws ArgumentException for a name that is null or not registered.
    /// MoveTo docks the step into panelStep, shows the side bar instead of the header for a
    /// BaseExteriorStep, enables Voltar only when PreviousStep is set, labels Próximo as Finalizar
    /// when the step is finished or its NextStep is "FINISHED", and then raises ShowStep. Próximo
    /// first raises ValidateStep and stops if it was cancelled; on a finishing step OnFinish calls
    /// Encerrar with OK, otherwise it moves to a non-empty NextStep and does nothing for an empty
    /// one. Encerrar sets a flag so OnFormClosing lets the close through even when AllowClose is
    /// No, and calls Close only for a modeless form, since setting DialogResult already ends a
    /// modal one.
    /// </summary>
    public enum AllowClose
    {
        Yes,
        No
    }

    public class ShowStepEventArgs : EventArgs
    {
    }

    public delegate void ShowStepEventHandler(object sender, ShowStepEventArgs e);

    public class BaseWizard : Form
    {
        private const int LarguraBarraLateral = 164;

        protected Panel wizardTop;
        protected Button cancel;
        protected Button back;
        protected Button next;
        protected Panel panelStep;

        private Panel botoes;
        private Panel barraLateral;
        private Label lblTitulo;
        private Label lblDescricao;
        private PictureBox logoTopo;
        private readonly Dictionary<string, BaseStep> passos = new Dictionary<string, BaseStep>();
        private BaseStep atual;
        private string textoProximo;
        private bool encerrando;
        private AllowClose allowClose = AllowClose.Yes;

        public event EventHandler LoadSteps;

        public BaseWizard()
        {
            wizardTop = new Panel();
            lblTitulo = new Label();
            lblDescricao = new Label();
            logoTopo = new PictureBox();
            panelStep = new Panel();
            barraLateral = new Panel();
            botoes = new Panel();
            cancel = new Button();
            back = new Button();
            next = new Button();
            SuspendLayout();

            lblTitulo.Font = new Font(Font, FontStyle.Bold);
            lblTitulo.UseMnemonic = lblDescricao.UseMnemonic = false;   // "Clima & Temperatura" as written
            lblTitulo.Location = new Point(16, 8);
            lblTitulo.AutoSize = true;
            lblTitulo.BackColor = Color.Transparent;
            lblDescricao.Location = new Point(32, 28);
            lblDescricao.Size = new Size(380, 32);
            lblDescricao.BackColor = Color.Transparent;
            logoTopo.Size = new Size(48, 48);
            logoTopo.Location = new Point(430, 8);
            logoTopo.SizeMode = PictureBoxSizeMode.Zoom;
            wizardTop.BackColor = Color.White;
            wizardTop.Dock = DockStyle.Top;
            wizardTop.Size = new Size(490, 64);
            wizardTop.Controls.Add(lblTitulo);
            wizardTop.Controls.Add(lblDescricao);
            wizardTop.Controls.Add(logoTopo);

            barraLateral.Visible = false;
            barraLateral.Paint += new PaintEventHandler(barraLateral_Paint);

            panelStep.Location = new Point(0, 66);
            panelStep.Size = new Size(490, 251);

            cancel.Size = back.Size = next.Size = new Size(75, 23);
            cancel.Location = new Point(16, 8);
            back.Location = new Point(304, 8);
            next.Location = new Point(400, 8);
            cancel.Text = "&Cancelar";
            back.Text = "&Voltar";
            next.Text = "&Próximo";
            cancel.Click += new EventHandler(cancel_Click);
            back.Click += new EventHandler(back_Click);
            next.Click += new EventHandler(next_Click);
            botoes.Dock = DockStyle.Bottom;
            botoes.Height = 40;
            botoes.Controls.Add(cancel);
            botoes.Controls.Add(back);
            botoes.Controls.Add(next);

            Controls.Add(panelStep);
            Controls.Add(barraLateral);
            Controls.Add(wizardTop);
            Controls.Add(botoes);
            ClientSize = new Size(490, 357);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            CancelButton = cancel;
            ResumeLayout(false);
        }

        /// <summary>No hides the window's close box: the wizard ends only through its buttons.</summary>
        public AllowClose AllowClose
        {
            get { return allowClose; }
            set
            {
                allowClose = value;
                ControlBox = value == AllowClose.Yes;
            }
        }

        public string FirstStepName { get; set; }
        public Image Logo { get; set; }
        public Image SideBarLogo { get; set; }
        public Image SideBarImage { get; set; }

        public void AddStep(string name, BaseStep step)
        {
            passos[name] = step;
            step.Wizard = this;
        }

        /// <summary>The step registered under the name (the same instance), or null.</summary>
        public BaseStep GetStep(string name)
        {
            BaseStep passo;
            return name != null && passos.TryGetValue(name, out passo) ? passo : null;
        }

        /// <summary>Makes the named step current and raises its ShowStep (also from inside one).</summary>
        public void MoveTo(string name)
        {
            BaseStep passo = GetStep(name);
            if (passo == null)
                throw new ArgumentException("Passo não registrado: " + name, "name");
            atual = passo;
            SuspendLayout();
            panelStep.Controls.Clear();
            passo.Dock = DockStyle.Fill;
            panelStep.Controls.Add(passo);
            bool exterior = passo is BaseExteriorStep;
            wizardTop.Visible = !exterior;
            barraLateral.Visible = exterior;
            if (exterior)
            {
                barraLateral.Bounds = new Rectangle(0, 0, LarguraBarraLateral, botoes.Top);
                panelStep.Bounds = new Rectangle(LarguraBarraLateral, 0, ClientSize.Width - LarguraBarraLateral, botoes.Top);
            }
            else
                panelStep.Bounds = Rectangle.FromLTRB(0, wizardTop.Bottom + 2, ClientSize.Width, botoes.Top);
            ResumeLayout(true);
            lblTitulo.Text = passo.StepTitle;
            lblDescricao.Text = passo.StepDescription;
            logoTopo.Image = passo.Logo ?? Logo;
            barraLateral.Invalidate();
            back.Enabled = !string.IsNullOrEmpty(passo.PreviousStep);
            next.Text = Finaliza(passo) ? "&Finalizar" : textoProximo;
            passo.DispararShowStep();
        }

        private static bool Finaliza(BaseStep passo)
        {
            return passo.IsFinished || passo.NextStep == "FINISHED";
        }

        internal void Encerrar(DialogResult resultado)
        {
            encerrando = true;
            DialogResult = resultado;
            if (!Modal)
                Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            textoProximo = next.Text;
            if (LoadSteps != null)
                LoadSteps(this, EventArgs.Empty);
            MoveTo(FirstStepName);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!encerrando && allowClose == AllowClose.No && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
            base.OnFormClosing(e);
        }

        private void next_Click(object sender, EventArgs e)
        {
            BaseStep passo = atual;
            if (passo == null)
                return;
            CancelEventArgs ce = new CancelEventArgs();
            passo.DispararValidateStep(ce);
            if (ce.Cancel)
                return;
            if (Finaliza(passo))
                passo.Finalizar();
            else if (!string.IsNullOrEmpty(passo.NextStep))
                MoveTo(passo.NextStep);
        }

        private void back_Click(object sender, EventArgs e)
        {
            if (atual != null && !string.IsNullOrEmpty(atual.PreviousStep))
                MoveTo(atual.PreviousStep);
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            Encerrar(DialogResult.Cancel);
        }

        private void barraLateral_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = barraLateral.ClientRectangle;
            Image fundo = (atual != null ? atual.SideBarImage : null) ?? SideBarImage;
            Image logo = (atual != null ? atual.SideBarLogo : null) ?? SideBarLogo;
            if (fundo != null)
                e.Graphics.DrawImage(fundo, r);
            else
                using (Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(r, Color.SteelBlue, Color.White, 90f))
                    e.Graphics.FillRectangle(b, r);
            if (logo != null)
            {
                float escala = Math.Min(1f, (r.Width - 32f) / logo.Width);
                e.Graphics.DrawImage(logo, 16, 16, logo.Width * escala, logo.Height * escala);
            }
        }
    }

    /// <summary>A wizard page: its header texts and images, where Próximo and Voltar lead, and its events.</summary>
    public class BaseStep : UserControl
    {
        protected Label Description;

        public event ShowStepEventHandler ShowStep;
        public event CancelEventHandler ValidateStep;

        public BaseStep()
        {
            Description = new Label();
            Description.Name = "Description";
            Description.Location = new Point(16, 16);
            Description.Size = new Size(312, 48);
            Description.Visible = false;
            Controls.Add(Description);
            Size = new Size(490, 251);
        }

        public string StepTitle { get; set; }
        public string StepDescription { get; set; }
        public string NextStep { get; set; }
        public string PreviousStep { get; set; }
        public bool IsFinished { get; set; }
        public Image Logo { get; set; }
        public Image SideBarLogo { get; set; }
        public Image SideBarImage { get; set; }

        public BaseWizard Wizard { get; internal set; }

        /// <summary>Runs when Finalizar is pressed on the last step: ends the wizard with OK.</summary>
        protected virtual void OnFinish()
        {
            if (Wizard != null)
                Wizard.Encerrar(DialogResult.OK);
        }

        internal void Finalizar()
        {
            OnFinish();
        }

        internal void DispararShowStep()
        {
            if (ShowStep != null)
                ShowStep(this, new ShowStepEventArgs());
        }

        internal void DispararValidateStep(CancelEventArgs e)
        {
            if (ValidateStep != null)
                ValidateStep(this, e);
        }
    }

    /// <summary>A welcome or closing page: shown beside the side bar, with its Description as a heading.</summary>
    public class BaseExteriorStep : BaseStep
    {
        public BaseExteriorStep()
        {
            Description.Visible = true;
            Description.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
            Size = new Size(326, 317);
        }
    }
}

namespace TSWizards.Controls
{
    /// <summary>Shows each line of its Text as a bulleted item.</summary>
    public class BulletList : Control
    {
        public BulletList()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                     | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float y = 0;
            float recuo = e.Graphics.MeasureString("•", Font).Width + 6;
            using (Brush b = new SolidBrush(ForeColor))
                foreach (string item in Text.Split('\n'))
                {
                    string texto = item.TrimEnd('\r');
                    if (texto.Length == 0)
                        continue;
                    SizeF s = e.Graphics.MeasureString(texto, Font, (int)Math.Max(1, Width - recuo));
                    e.Graphics.DrawString("•", Font, b, 0, y);
                    e.Graphics.DrawString(texto, Font, b, new RectangleF(recuo, y, Width - recuo, s.Height));
                    y += s.Height + 4;
                }
        }
    }
}
