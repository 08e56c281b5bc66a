/*
 * Lists installed printers with the default preselected. OK stores the choice in
 * Module1.gstrPrinterName and sets gstrPrintMode to "OK"; any other way of closing leaves it "NG".
 */
namespace MakePrintFormat
{
	// プリンター選択
	public class FrmPrinter : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox ListBox1;
		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.Button Button2;

		public FrmPrinter()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.ListBox1 = new System.Windows.Forms.ListBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// ListBox1
			//
			this.ListBox1.Location = new System.Drawing.Point(12, 12);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.Size = new System.Drawing.Size(300, 160);
			//
			// Button1
			//
			this.Button1.Location = new System.Drawing.Point(156, 182);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(75, 28);
			this.Button1.Text = "OK";
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			//
			// Button2
			//
			this.Button2.Location = new System.Drawing.Point(237, 182);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(75, 28);
			this.Button2.Text = "キャンセル";
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			//
			// FrmPrinter
			//
			this.AcceptButton = this.Button1;
			this.CancelButton = this.Button2;
			this.ClientSize = new System.Drawing.Size(324, 222);
			this.Controls.Add(this.ListBox1);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Button2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FrmPrinter";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "プリンター選択";
			this.Load += new System.EventHandler(this.FrmPrinter_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The mode is reset on every load, so "OK" can only come from pressing OK in this showing.
		/// </summary>
		private void FrmPrinter_Load(object sender, System.EventArgs e)
		{
			Module1.gstrPrintMode = "NG";

			foreach (string strPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
				this.ListBox1.Items.Add(strPrinter);

			this.ListBox1.SelectedItem = new System.Drawing.Printing.PrinterSettings().PrinterName;
		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			Module1.gstrPrinterName = this.ListBox1.SelectedItem + "";
			Module1.gstrPrintMode = "OK";
			this.Close();
		}

		private void Button2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
