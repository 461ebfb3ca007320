/*
 * Hosts a web browser showing an online trading page inside a child form, and keeps a tab on the
 * parent main form plus the parent's status label in step with it. Load takes the parent as
 * frmMain, adds this form's tab, then calls navegar; Activated and FormClosing activate and remove
 * that same tab. Browser events set the status text to receiving while navigating and to done when
 * the document completes, restoring the cursor. getCommodity turns a commodity name into a numeric
 * query parameter and reloads the page with it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Boot.UI;

namespace Estacao
{
	/// <summary>
	/// Summary description for frmCmeOnline.
	/// </summary>
	public class frmCmeOnline : System.Windows.Forms.Form
	{
		private System.Windows.Forms.WebBrowser wb;

		/// <summary>
		/// Set in Load and in navegar; the other handlers use it without a null check, so they rely
		/// on Load having run first.
		/// </summary>
		private frmMain pai = null;
		
    	/// <summary>
    	/// This one instance is passed to adicionarTarefa, ativarTarefa and removerTarefa, so the
    	/// parent sees the same tab object each time.
    	/// </summary>
    	private SimpleTabPage tp = new SimpleTabPage(); // aba do IE
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmCmeOnline()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.tp.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right ) | AnchorStyles.Top );
			this.tp.BackColor = System.Drawing.Color.FromArgb(213, 226, 242);
			// Appending the current time gives each form instance's tab a different name.
			this.tp.Name = "frmCmeOnline" + DateTime.Now.ToString();
			this.tp.Size = new System.Drawing.Size(903, 24);
			this.tp.Text = "Pregão Eletronico CME";
		}

		public void getCommodity(string nome)
		{
			// Any name not listed, null included, goes to the default case and loads code 4, the
			// same as "Soja".
			switch (nome)
			{
				case "Soja":
					getCm(4);
					break;
				case "Milho":
					getCm(2);
					break;
				case "Óleo de Soja":
					getCm(3);
					break;
				case "Trigo":
					getCm(5);
					break;
				case "Farelo de Soja":
					getCm(1);
					break;
				default:
					getCm(4);
					break;
			}
		}
		
		public void navegar()
		{
			this.Cursor = Cursors.WaitCursor;

			if (pai == null)
			{
				pai = (frmMain)this.ParentForm;
			}

			pai.lblStatus.Text = "Recebendo dados de bolsa de mercado...";
			pai.Refresh();

			wb.Navigate("http://www.markets-portal.example/estacao/bolsa_cme/pregao_online.asp");
		}
		
		public void getCm(int cm)
		{
			// Unlike navegar, this does not set the wait cursor; the status text still changes
			// through wb_Navigating.
			wb.Navigate("http://www.markets-portal.example/estacao/bolsa_cme/pregao_online.asp?cm=" + cm);
		}

		private void wb_Navigated(object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e)
		{
			this.Cursor = Cursors.Default;
		}

		private void frmHorarioBolsa_Load(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			
			pai = (frmMain)this.ParentForm;
			pai.adicionarTarefa(tp);
			navegar();
		}

		private void frmHorarioBolsa_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			pai.removerTarefa(this.tp);
		}

		private void frmHorarioBolsa_Activated(object sender, System.EventArgs e)
		{
			pai.ativarTarefa(this.tp);
		}

		private void wb_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
		{
			pai.lblStatus.Text = "Concluído";
			pai.Refresh();
			this.Cursor = Cursors.Default;
		}

		private void frmHorarioBolsa_Resize(object sender, System.EventArgs e)
		{
			// For a 600x400 form the browser becomes 540x360, placed at top 20 and left 30, which
			// centres it.
			wb.Height = (int) (this.Height * 0.9);
			wb.Width = (int) (this.Width * 0.9);
			wb.Top = (int) (this.Height - wb.Height)/2;
			wb.Left = (int) (this.Width - wb.Width)/2;
		}

		private void wb_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
		{
			pai.lblStatus.Text = "Recebendo dados de bolsa de mercado...";
			pai.Refresh();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
					components.Dispose(); 
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.wb = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// wb
			// 
			this.wb.AllowWebBrowserDrop = false;
			this.wb.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wb.IsWebBrowserContextMenuEnabled = false;
			this.wb.Location = new System.Drawing.Point(0, 0);
			this.wb.MinimumSize = new System.Drawing.Size(20, 20);
			this.wb.Name = "wb";
			this.wb.ScriptErrorsSuppressed = false;
			this.wb.Size = new System.Drawing.Size(638, 478);
			this.wb.TabIndex = 22;
			this.wb.WebBrowserShortcutsEnabled = false;
			this.wb.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
			this.wb.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.wb_Navigated);
			this.wb.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wb_DocumentCompleted);
			// 
			// frmCmeOnline
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(638, 478);
			this.Controls.Add(this.wb);
			this.Name = "frmCmeOnline";
			this.Text = "Pregão Eletronico CME";
			this.Load += new System.EventHandler(this.frmHorarioBolsa_Load);
			this.Activated += new System.EventHandler(this.frmHorarioBolsa_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHorarioBolsa_FormClosing);
			this.Resize += new System.EventHandler(this.frmHorarioBolsa_Resize);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
