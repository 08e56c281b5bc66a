namespace MakePrintFormat
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private string gstrSortMode = "";       // 並び順 "01":昇順  "02":降順
		private string gpstrTabMode = "";       // テンキーの入力先
		private string gstrDeleteFile = "";     // 削除する画像
		private string gstrDocCode = "";
		private string gstrGazouNo = "";

		public Form1()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.ComboBox1 = new System.Windows.Forms.ComboBox();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.ComboBox2 = new System.Windows.Forms.ComboBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Button6 = new System.Windows.Forms.Button();
			this.CheckBox1 = new System.Windows.Forms.CheckBox();
			this.Button19 = new System.Windows.Forms.Button();
			this.ListView1 = new System.Windows.Forms.ListView();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.TabPage4 = new System.Windows.Forms.TabPage();
			this.Label3 = new System.Windows.Forms.Label();
			this.ComboBox3 = new System.Windows.Forms.ComboBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.ComboBox4 = new System.Windows.Forms.ComboBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.ComboBox5 = new System.Windows.Forms.ComboBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.ComboBox6 = new System.Windows.Forms.ComboBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.TextBox3 = new System.Windows.Forms.TextBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.TextBox4 = new System.Windows.Forms.TextBox();
			this.Label9 = new System.Windows.Forms.Label();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.Label10 = new System.Windows.Forms.Label();
			this.TextBox21 = new System.Windows.Forms.TextBox();
			this.TextBox22 = new System.Windows.Forms.TextBox();
			this.TextBox23 = new System.Windows.Forms.TextBox();
			this.Button4 = new System.Windows.Forms.Button();
			this.Button5 = new System.Windows.Forms.Button();
			this.Label11 = new System.Windows.Forms.Label();
			this.ComboBox7 = new System.Windows.Forms.ComboBox();
			this.Label12 = new System.Windows.Forms.Label();
			this.TextBox5 = new System.Windows.Forms.TextBox();
			this.Label14 = new System.Windows.Forms.Label();
			this.TextBox6 = new System.Windows.Forms.TextBox();
			this.Label16 = new System.Windows.Forms.Label();
			this.TextBox7 = new System.Windows.Forms.TextBox();
			this.Label17 = new System.Windows.Forms.Label();
			this.TextBox8 = new System.Windows.Forms.TextBox();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label15 = new System.Windows.Forms.Label();
			this.Label18 = new System.Windows.Forms.Label();
			this.Button8 = new System.Windows.Forms.Button();
			this.Button9 = new System.Windows.Forms.Button();
			this.Label31 = new System.Windows.Forms.Label();
			this.ComboBox8 = new System.Windows.Forms.ComboBox();
			this.Label32 = new System.Windows.Forms.Label();
			this.TextBox11 = new System.Windows.Forms.TextBox();
			this.Label33 = new System.Windows.Forms.Label();
			this.TextBox12 = new System.Windows.Forms.TextBox();
			this.Label34 = new System.Windows.Forms.Label();
			this.ComboBox9 = new System.Windows.Forms.ComboBox();
			this.Label35 = new System.Windows.Forms.Label();
			this.ComboBox10 = new System.Windows.Forms.ComboBox();
			this.Label36 = new System.Windows.Forms.Label();
			this.ComboBox11 = new System.Windows.Forms.ComboBox();
			this.Label37 = new System.Windows.Forms.Label();
			this.ComboBox13 = new System.Windows.Forms.ComboBox();
			this.Label38 = new System.Windows.Forms.Label();
			this.TextBox9 = new System.Windows.Forms.TextBox();
			this.Label39 = new System.Windows.Forms.Label();
			this.TextBox10 = new System.Windows.Forms.TextBox();
			this.Label40 = new System.Windows.Forms.Label();
			this.ComboBox12 = new System.Windows.Forms.ComboBox();
			this.Label41 = new System.Windows.Forms.Label();
			this.TextBox14 = new System.Windows.Forms.TextBox();
			this.Label42 = new System.Windows.Forms.Label();
			this.TextBox13 = new System.Windows.Forms.TextBox();
			this.Label43 = new System.Windows.Forms.Label();
			this.TextBox15 = new System.Windows.Forms.TextBox();
			this.Label44 = new System.Windows.Forms.Label();
			this.TextBox16 = new System.Windows.Forms.TextBox();
			this.Label45 = new System.Windows.Forms.Label();
			this.ComboBox14 = new System.Windows.Forms.ComboBox();
			this.Button10 = new System.Windows.Forms.Button();
			this.Button11 = new System.Windows.Forms.Button();
			this.Label46 = new System.Windows.Forms.Label();
			this.ComboBox15 = new System.Windows.Forms.ComboBox();
			this.Label47 = new System.Windows.Forms.Label();
			this.TextBox17 = new System.Windows.Forms.TextBox();
			this.Label48 = new System.Windows.Forms.Label();
			this.TextBox18 = new System.Windows.Forms.TextBox();
			this.Label49 = new System.Windows.Forms.Label();
			this.TextBox19 = new System.Windows.Forms.TextBox();
			this.Label50 = new System.Windows.Forms.Label();
			this.TextBox20 = new System.Windows.Forms.TextBox();
			this.Button17 = new System.Windows.Forms.Button();
			this.Button15 = new System.Windows.Forms.Button();
			this.Button18 = new System.Windows.Forms.Button();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.PictureBox2 = new System.Windows.Forms.PictureBox();
			this.PictureBox3 = new System.Windows.Forms.PictureBox();
			this.PictureBox4 = new System.Windows.Forms.PictureBox();
			this.PictureBox5 = new System.Windows.Forms.PictureBox();
			this.PictureBox6 = new System.Windows.Forms.PictureBox();
			this.Button12 = new System.Windows.Forms.Button();
			this.Button13 = new System.Windows.Forms.Button();
			this.ListView2 = new System.Windows.Forms.ListView();
			this.Label25 = new System.Windows.Forms.Label();
			this.Label26 = new System.Windows.Forms.Label();
			this.Label27 = new System.Windows.Forms.Label();
			this.Label22 = new System.Windows.Forms.Label();
			this.Label23 = new System.Windows.Forms.Label();
			this.Label24 = new System.Windows.Forms.Label();
			this.Label19 = new System.Windows.Forms.Label();
			this.Label20 = new System.Windows.Forms.Label();
			this.Label21 = new System.Windows.Forms.Label();
			this.Label28 = new System.Windows.Forms.Label();
			this.Label29 = new System.Windows.Forms.Label();
			this.Label30 = new System.Windows.Forms.Label();
			this.PictureBox7 = new System.Windows.Forms.PictureBox();
			this.PictureBox8 = new System.Windows.Forms.PictureBox();
			this.PictureBox9 = new System.Windows.Forms.PictureBox();
			this.PictureBox10 = new System.Windows.Forms.PictureBox();
			this.PictureBox11 = new System.Windows.Forms.PictureBox();
			this.PictureBox12 = new System.Windows.Forms.PictureBox();
			this.lbltmp = new System.Windows.Forms.Label();
			this.Timer1 = new System.Windows.Forms.Timer();
			this.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.TabPage3.SuspendLayout();
			this.TabPage4.SuspendLayout();
			this.SuspendLayout();
			//
			// Label1
			//
			this.Label1.Location = new System.Drawing.Point(12, 16);
			this.Label1.Name = "Label1";
			this.Label1.Text = "書類";
			this.Label1.AutoSize = true;
			//
			// ComboBox1
			//
			this.ComboBox1.Location = new System.Drawing.Point(50, 12);
			this.ComboBox1.Name = "ComboBox1";
			this.ComboBox1.Size = new System.Drawing.Size(260, 23);
			this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1_SelectedIndexChanged);
			//
			// TextBox1
			//
			this.TextBox1.Location = new System.Drawing.Point(316, 12);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(50, 23);
			//
			// Label2
			//
			this.Label2.Location = new System.Drawing.Point(376, 16);
			this.Label2.Name = "Label2";
			this.Label2.Text = "書式No";
			this.Label2.AutoSize = true;
			//
			// ComboBox2
			//
			this.ComboBox2.Location = new System.Drawing.Point(428, 12);
			this.ComboBox2.Name = "ComboBox2";
			this.ComboBox2.Size = new System.Drawing.Size(50, 23);
			//
			// Button1
			//
			this.Button1.Location = new System.Drawing.Point(488, 10);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(80, 28);
			this.Button1.Text = "読込";
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			//
			// Button2
			//
			this.Button2.Location = new System.Drawing.Point(574, 10);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(80, 28);
			this.Button2.Text = "保存";
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			//
			// Button3
			//
			this.Button3.Location = new System.Drawing.Point(660, 10);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(80, 28);
			this.Button3.Text = "削除";
			this.Button3.Click += new System.EventHandler(this.Button3_Click);
			//
			// Button6
			//
			this.Button6.Location = new System.Drawing.Point(746, 10);
			this.Button6.Name = "Button6";
			this.Button6.Size = new System.Drawing.Size(80, 28);
			this.Button6.Text = "印刷";
			this.Button6.Click += new System.EventHandler(this.Button6_Click);
			//
			// CheckBox1
			//
			this.CheckBox1.Location = new System.Drawing.Point(832, 14);
			this.CheckBox1.Name = "CheckBox1";
			this.CheckBox1.Text = "横";
			this.CheckBox1.AutoSize = true;
			//
			// Button19
			//
			this.Button19.Location = new System.Drawing.Point(412, 44);
			this.Button19.Name = "Button19";
			this.Button19.Size = new System.Drawing.Size(38, 28);
			this.Button19.Text = "W";
			this.Button19.Click += new System.EventHandler(this.Button19_Click);
			//
			// ListView1
			//
			this.ListView1.Location = new System.Drawing.Point(12, 76);
			this.ListView1.Name = "ListView1";
			this.ListView1.Size = new System.Drawing.Size(438, 572);
			this.ListView1.HideSelection = false;
			this.ListView1.MultiSelect = false;
			this.ListView1.Click += new System.EventHandler(this.ListView1_Click);
			this.ListView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView1_ColumnClick);
			this.ListView1.SelectedIndexChanged += new System.EventHandler(this.ListView1_SelectedIndexChanged);
			this.ListView1.VisibleChanged += new System.EventHandler(this.ListView_VisibleChanged);
			//
			// TabControl1
			//
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Controls.Add(this.TabPage3);
			this.TabControl1.Controls.Add(this.TabPage4);
			this.TabControl1.Location = new System.Drawing.Point(462, 44);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.Size = new System.Drawing.Size(526, 330);
			//
			// TabPage1
			//
			this.TabPage1.Controls.Add(this.Label3);
			this.TabPage1.Controls.Add(this.ComboBox3);
			this.TabPage1.Controls.Add(this.Label4);
			this.TabPage1.Controls.Add(this.ComboBox4);
			this.TabPage1.Controls.Add(this.Label5);
			this.TabPage1.Controls.Add(this.ComboBox5);
			this.TabPage1.Controls.Add(this.Label6);
			this.TabPage1.Controls.Add(this.ComboBox6);
			this.TabPage1.Controls.Add(this.Label7);
			this.TabPage1.Controls.Add(this.TextBox3);
			this.TabPage1.Controls.Add(this.Label8);
			this.TabPage1.Controls.Add(this.TextBox4);
			this.TabPage1.Controls.Add(this.Label9);
			this.TabPage1.Controls.Add(this.TextBox2);
			this.TabPage1.Controls.Add(this.Label10);
			this.TabPage1.Controls.Add(this.TextBox21);
			this.TabPage1.Controls.Add(this.TextBox22);
			this.TabPage1.Controls.Add(this.TextBox23);
			this.TabPage1.Controls.Add(this.Button4);
			this.TabPage1.Controls.Add(this.Button5);
			this.TabPage1.Name = "TabPage1";
			this.TabPage1.Text = "テキスト";
			//
			// TabPage2
			//
			this.TabPage2.Controls.Add(this.Label11);
			this.TabPage2.Controls.Add(this.ComboBox7);
			this.TabPage2.Controls.Add(this.Label12);
			this.TabPage2.Controls.Add(this.TextBox5);
			this.TabPage2.Controls.Add(this.Label14);
			this.TabPage2.Controls.Add(this.TextBox6);
			this.TabPage2.Controls.Add(this.Label16);
			this.TabPage2.Controls.Add(this.TextBox7);
			this.TabPage2.Controls.Add(this.Label17);
			this.TabPage2.Controls.Add(this.TextBox8);
			this.TabPage2.Controls.Add(this.Label13);
			this.TabPage2.Controls.Add(this.Label15);
			this.TabPage2.Controls.Add(this.Label18);
			this.TabPage2.Controls.Add(this.Button8);
			this.TabPage2.Controls.Add(this.Button9);
			this.TabPage2.Name = "TabPage2";
			this.TabPage2.Text = "直線";
			//
			// TabPage3
			//
			this.TabPage3.Controls.Add(this.Label31);
			this.TabPage3.Controls.Add(this.ComboBox8);
			this.TabPage3.Controls.Add(this.Label32);
			this.TabPage3.Controls.Add(this.TextBox11);
			this.TabPage3.Controls.Add(this.Label33);
			this.TabPage3.Controls.Add(this.TextBox12);
			this.TabPage3.Controls.Add(this.Label34);
			this.TabPage3.Controls.Add(this.ComboBox9);
			this.TabPage3.Controls.Add(this.Label35);
			this.TabPage3.Controls.Add(this.ComboBox10);
			this.TabPage3.Controls.Add(this.Label36);
			this.TabPage3.Controls.Add(this.ComboBox11);
			this.TabPage3.Controls.Add(this.Label37);
			this.TabPage3.Controls.Add(this.ComboBox13);
			this.TabPage3.Controls.Add(this.Label38);
			this.TabPage3.Controls.Add(this.TextBox9);
			this.TabPage3.Controls.Add(this.Label39);
			this.TabPage3.Controls.Add(this.TextBox10);
			this.TabPage3.Controls.Add(this.Label40);
			this.TabPage3.Controls.Add(this.ComboBox12);
			this.TabPage3.Controls.Add(this.Label41);
			this.TabPage3.Controls.Add(this.TextBox14);
			this.TabPage3.Controls.Add(this.Label42);
			this.TabPage3.Controls.Add(this.TextBox13);
			this.TabPage3.Controls.Add(this.Label43);
			this.TabPage3.Controls.Add(this.TextBox15);
			this.TabPage3.Controls.Add(this.Label44);
			this.TabPage3.Controls.Add(this.TextBox16);
			this.TabPage3.Controls.Add(this.Label45);
			this.TabPage3.Controls.Add(this.ComboBox14);
			this.TabPage3.Controls.Add(this.Button10);
			this.TabPage3.Controls.Add(this.Button11);
			this.TabPage3.Name = "TabPage3";
			this.TabPage3.Text = "データ";
			//
			// TabPage4
			//
			this.TabPage4.Controls.Add(this.Label46);
			this.TabPage4.Controls.Add(this.ComboBox15);
			this.TabPage4.Controls.Add(this.Label47);
			this.TabPage4.Controls.Add(this.TextBox17);
			this.TabPage4.Controls.Add(this.Label48);
			this.TabPage4.Controls.Add(this.TextBox18);
			this.TabPage4.Controls.Add(this.Label49);
			this.TabPage4.Controls.Add(this.TextBox19);
			this.TabPage4.Controls.Add(this.Label50);
			this.TabPage4.Controls.Add(this.TextBox20);
			this.TabPage4.Controls.Add(this.Button17);
			this.TabPage4.Controls.Add(this.Button15);
			this.TabPage4.Controls.Add(this.Button18);
			this.TabPage4.Controls.Add(this.PictureBox1);
			this.TabPage4.Controls.Add(this.PictureBox2);
			this.TabPage4.Controls.Add(this.PictureBox3);
			this.TabPage4.Controls.Add(this.PictureBox4);
			this.TabPage4.Controls.Add(this.PictureBox5);
			this.TabPage4.Controls.Add(this.PictureBox6);
			this.TabPage4.Controls.Add(this.Button12);
			this.TabPage4.Controls.Add(this.Button13);
			this.TabPage4.Name = "TabPage4";
			this.TabPage4.Text = "画像";
			this.TabPage4.Click += new System.EventHandler(this.TabPage4_Click);
			//
			// Label3
			//
			this.Label3.Location = new System.Drawing.Point(10, 14);
			this.Label3.Name = "Label3";
			this.Label3.Text = "フォント";
			this.Label3.AutoSize = true;
			//
			// ComboBox3
			//
			this.ComboBox3.Location = new System.Drawing.Point(90, 10);
			this.ComboBox3.Name = "ComboBox3";
			this.ComboBox3.Size = new System.Drawing.Size(160, 23);
			//
			// Label4
			//
			this.Label4.Location = new System.Drawing.Point(260, 14);
			this.Label4.Name = "Label4";
			this.Label4.Text = "太字";
			this.Label4.AutoSize = true;
			//
			// ComboBox4
			//
			this.ComboBox4.Location = new System.Drawing.Point(300, 10);
			this.ComboBox4.Name = "ComboBox4";
			this.ComboBox4.Size = new System.Drawing.Size(80, 23);
			//
			// Label5
			//
			this.Label5.Location = new System.Drawing.Point(10, 44);
			this.Label5.Name = "Label5";
			this.Label5.Text = "文字大きさ";
			this.Label5.AutoSize = true;
			//
			// ComboBox5
			//
			this.ComboBox5.Location = new System.Drawing.Point(90, 40);
			this.ComboBox5.Name = "ComboBox5";
			this.ComboBox5.Size = new System.Drawing.Size(60, 23);
			//
			// Label6
			//
			this.Label6.Location = new System.Drawing.Point(160, 44);
			this.Label6.Name = "Label6";
			this.Label6.Text = "行間";
			this.Label6.AutoSize = true;
			//
			// ComboBox6
			//
			this.ComboBox6.Location = new System.Drawing.Point(200, 40);
			this.ComboBox6.Name = "ComboBox6";
			this.ComboBox6.Size = new System.Drawing.Size(60, 23);
			//
			// Label7
			//
			this.Label7.Location = new System.Drawing.Point(10, 74);
			this.Label7.Name = "Label7";
			this.Label7.Text = "X0";
			this.Label7.AutoSize = true;
			//
			// TextBox3
			//
			this.TextBox3.Location = new System.Drawing.Point(90, 70);
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Size = new System.Drawing.Size(60, 23);
			this.TextBox3.Click += new System.EventHandler(this.TextBox3_Click);
			this.TextBox3.TextChanged += new System.EventHandler(this.TextBox3_TextChanged);
			//
			// Label8
			//
			this.Label8.Location = new System.Drawing.Point(160, 74);
			this.Label8.Name = "Label8";
			this.Label8.Text = "Y0";
			this.Label8.AutoSize = true;
			//
			// TextBox4
			//
			this.TextBox4.Location = new System.Drawing.Point(200, 70);
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.Size = new System.Drawing.Size(60, 23);
			this.TextBox4.Click += new System.EventHandler(this.TextBox4_Click);
			this.TextBox4.TextChanged += new System.EventHandler(this.TextBox4_TextChanged);
			//
			// Label9
			//
			this.Label9.Location = new System.Drawing.Point(10, 104);
			this.Label9.Name = "Label9";
			this.Label9.Text = "ラベル";
			this.Label9.AutoSize = true;
			//
			// TextBox2
			//
			this.TextBox2.Location = new System.Drawing.Point(90, 100);
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Size = new System.Drawing.Size(300, 110);
			this.TextBox2.Multiline = true;
			this.TextBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			//
			// Label10
			//
			this.Label10.Location = new System.Drawing.Point(10, 224);
			this.Label10.Name = "Label10";
			this.Label10.Text = "項目";
			this.Label10.AutoSize = true;
			//
			// TextBox21
			//
			this.TextBox21.Location = new System.Drawing.Point(90, 220);
			this.TextBox21.Name = "TextBox21";
			this.TextBox21.Size = new System.Drawing.Size(60, 23);
			//
			// TextBox22
			//
			this.TextBox22.Location = new System.Drawing.Point(156, 220);
			this.TextBox22.Name = "TextBox22";
			this.TextBox22.Size = new System.Drawing.Size(120, 23);
			//
			// TextBox23
			//
			this.TextBox23.Location = new System.Drawing.Point(282, 220);
			this.TextBox23.Name = "TextBox23";
			this.TextBox23.Size = new System.Drawing.Size(220, 23);
			//
			// Button4
			//
			this.Button4.Location = new System.Drawing.Point(420, 10);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(80, 28);
			this.Button4.Text = "追加";
			this.Button4.Click += new System.EventHandler(this.Button4_Click);
			//
			// Button5
			//
			this.Button5.Location = new System.Drawing.Point(420, 44);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(80, 28);
			this.Button5.Text = "修正";
			this.Button5.Click += new System.EventHandler(this.Button5_Click);
			//
			// Label11
			//
			this.Label11.Location = new System.Drawing.Point(10, 14);
			this.Label11.Name = "Label11";
			this.Label11.Text = "パターン";
			this.Label11.AutoSize = true;
			//
			// ComboBox7
			//
			this.ComboBox7.Location = new System.Drawing.Point(90, 10);
			this.ComboBox7.Name = "ComboBox7";
			this.ComboBox7.Size = new System.Drawing.Size(60, 23);
			//
			// Label12
			//
			this.Label12.Location = new System.Drawing.Point(10, 44);
			this.Label12.Name = "Label12";
			this.Label12.Text = "X0";
			this.Label12.AutoSize = true;
			//
			// TextBox5
			//
			this.TextBox5.Location = new System.Drawing.Point(90, 40);
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.Size = new System.Drawing.Size(60, 23);
			this.TextBox5.Click += new System.EventHandler(this.TextBox5_Click);
			this.TextBox5.TextChanged += new System.EventHandler(this.TextBox5_TextChanged);
			//
			// Label14
			//
			this.Label14.Location = new System.Drawing.Point(160, 44);
			this.Label14.Name = "Label14";
			this.Label14.Text = "Y0";
			this.Label14.AutoSize = true;
			//
			// TextBox6
			//
			this.TextBox6.Location = new System.Drawing.Point(200, 40);
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.Size = new System.Drawing.Size(60, 23);
			this.TextBox6.Click += new System.EventHandler(this.TextBox6_Click);
			//
			// Label16
			//
			this.Label16.Location = new System.Drawing.Point(10, 74);
			this.Label16.Name = "Label16";
			this.Label16.Text = "X1";
			this.Label16.AutoSize = true;
			//
			// TextBox7
			//
			this.TextBox7.Location = new System.Drawing.Point(90, 70);
			this.TextBox7.Name = "TextBox7";
			this.TextBox7.Size = new System.Drawing.Size(60, 23);
			this.TextBox7.Click += new System.EventHandler(this.TextBox7_Click);
			//
			// Label17
			//
			this.Label17.Location = new System.Drawing.Point(160, 74);
			this.Label17.Name = "Label17";
			this.Label17.Text = "Y1";
			this.Label17.AutoSize = true;
			//
			// TextBox8
			//
			this.TextBox8.Location = new System.Drawing.Point(200, 70);
			this.TextBox8.Name = "TextBox8";
			this.TextBox8.Size = new System.Drawing.Size(60, 23);
			this.TextBox8.Click += new System.EventHandler(this.TextBox8_Click);
			//
			// Label13
			//
			this.Label13.Location = new System.Drawing.Point(90, 104);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(60, 24);
			this.Label13.Text = "X0→X1";
			this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label13.Click += new System.EventHandler(this.Label13_Click);
			//
			// Label15
			//
			this.Label15.Location = new System.Drawing.Point(200, 104);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(60, 24);
			this.Label15.Text = "Y0→Y1";
			this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label15.Click += new System.EventHandler(this.Label15_Click);
			//
			// Label18
			//
			this.Label18.Location = new System.Drawing.Point(10, 144);
			this.Label18.Name = "Label18";
			this.Label18.Text = "パターン  1～5:線の太さ  -1～-4:破線  6,12～15:枠  7～11:塗りつぶし";
			this.Label18.AutoSize = true;
			//
			// Button8
			//
			this.Button8.Location = new System.Drawing.Point(420, 10);
			this.Button8.Name = "Button8";
			this.Button8.Size = new System.Drawing.Size(80, 28);
			this.Button8.Text = "追加";
			this.Button8.Click += new System.EventHandler(this.Button8_Click);
			//
			// Button9
			//
			this.Button9.Location = new System.Drawing.Point(420, 44);
			this.Button9.Name = "Button9";
			this.Button9.Size = new System.Drawing.Size(80, 28);
			this.Button9.Text = "修正";
			this.Button9.Click += new System.EventHandler(this.Button9_Click);
			//
			// Label31
			//
			this.Label31.Location = new System.Drawing.Point(10, 14);
			this.Label31.Name = "Label31";
			this.Label31.Text = "データ項目";
			this.Label31.AutoSize = true;
			//
			// ComboBox8
			//
			this.ComboBox8.Location = new System.Drawing.Point(90, 10);
			this.ComboBox8.Name = "ComboBox8";
			this.ComboBox8.Size = new System.Drawing.Size(240, 23);
			this.ComboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox8.SelectedIndexChanged += new System.EventHandler(this.ComboBox8_SelectedIndexChanged);
			//
			// Label32
			//
			this.Label32.Location = new System.Drawing.Point(10, 44);
			this.Label32.Name = "Label32";
			this.Label32.Text = "コード";
			this.Label32.AutoSize = true;
			//
			// TextBox11
			//
			this.TextBox11.Location = new System.Drawing.Point(90, 40);
			this.TextBox11.Name = "TextBox11";
			this.TextBox11.Size = new System.Drawing.Size(60, 23);
			//
			// Label33
			//
			this.Label33.Location = new System.Drawing.Point(160, 44);
			this.Label33.Name = "Label33";
			this.Label33.Text = "名称";
			this.Label33.AutoSize = true;
			//
			// TextBox12
			//
			this.TextBox12.Location = new System.Drawing.Point(200, 40);
			this.TextBox12.Name = "TextBox12";
			this.TextBox12.Size = new System.Drawing.Size(130, 23);
			//
			// Label34
			//
			this.Label34.Location = new System.Drawing.Point(10, 74);
			this.Label34.Name = "Label34";
			this.Label34.Text = "フォント";
			this.Label34.AutoSize = true;
			//
			// ComboBox9
			//
			this.ComboBox9.Location = new System.Drawing.Point(90, 70);
			this.ComboBox9.Name = "ComboBox9";
			this.ComboBox9.Size = new System.Drawing.Size(160, 23);
			//
			// Label35
			//
			this.Label35.Location = new System.Drawing.Point(260, 74);
			this.Label35.Name = "Label35";
			this.Label35.Text = "太字";
			this.Label35.AutoSize = true;
			//
			// ComboBox10
			//
			this.ComboBox10.Location = new System.Drawing.Point(300, 70);
			this.ComboBox10.Name = "ComboBox10";
			this.ComboBox10.Size = new System.Drawing.Size(80, 23);
			//
			// Label36
			//
			this.Label36.Location = new System.Drawing.Point(10, 104);
			this.Label36.Name = "Label36";
			this.Label36.Text = "文字大きさ";
			this.Label36.AutoSize = true;
			//
			// ComboBox11
			//
			this.ComboBox11.Location = new System.Drawing.Point(90, 100);
			this.ComboBox11.Name = "ComboBox11";
			this.ComboBox11.Size = new System.Drawing.Size(60, 23);
			//
			// Label37
			//
			this.Label37.Location = new System.Drawing.Point(160, 104);
			this.Label37.Name = "Label37";
			this.Label37.Text = "行間";
			this.Label37.AutoSize = true;
			//
			// ComboBox13
			//
			this.ComboBox13.Location = new System.Drawing.Point(200, 100);
			this.ComboBox13.Name = "ComboBox13";
			this.ComboBox13.Size = new System.Drawing.Size(60, 23);
			//
			// Label38
			//
			this.Label38.Location = new System.Drawing.Point(10, 134);
			this.Label38.Name = "Label38";
			this.Label38.Text = "X0";
			this.Label38.AutoSize = true;
			//
			// TextBox9
			//
			this.TextBox9.Location = new System.Drawing.Point(90, 130);
			this.TextBox9.Name = "TextBox9";
			this.TextBox9.Size = new System.Drawing.Size(60, 23);
			this.TextBox9.Click += new System.EventHandler(this.TextBox9_Click);
			//
			// Label39
			//
			this.Label39.Location = new System.Drawing.Point(160, 134);
			this.Label39.Name = "Label39";
			this.Label39.Text = "Y0";
			this.Label39.AutoSize = true;
			//
			// TextBox10
			//
			this.TextBox10.Location = new System.Drawing.Point(200, 130);
			this.TextBox10.Name = "TextBox10";
			this.TextBox10.Size = new System.Drawing.Size(60, 23);
			this.TextBox10.Click += new System.EventHandler(this.TextBox10_Click);
			//
			// Label40
			//
			this.Label40.Location = new System.Drawing.Point(10, 164);
			this.Label40.Name = "Label40";
			this.Label40.Text = "区分";
			this.Label40.AutoSize = true;
			//
			// ComboBox12
			//
			this.ComboBox12.Location = new System.Drawing.Point(90, 160);
			this.ComboBox12.Name = "ComboBox12";
			this.ComboBox12.Size = new System.Drawing.Size(60, 23);
			//
			// Label41
			//
			this.Label41.Location = new System.Drawing.Point(160, 164);
			this.Label41.Name = "Label41";
			this.Label41.Text = "折返し文字数";
			this.Label41.AutoSize = true;
			//
			// TextBox14
			//
			this.TextBox14.Location = new System.Drawing.Point(260, 160);
			this.TextBox14.Name = "TextBox14";
			this.TextBox14.Size = new System.Drawing.Size(50, 23);
			//
			// Label42
			//
			this.Label42.Location = new System.Drawing.Point(10, 194);
			this.Label42.Name = "Label42";
			this.Label42.Text = "チェック文字";
			this.Label42.AutoSize = true;
			//
			// TextBox13
			//
			this.TextBox13.Location = new System.Drawing.Point(90, 190);
			this.TextBox13.Name = "TextBox13";
			this.TextBox13.Size = new System.Drawing.Size(120, 23);
			//
			// Label43
			//
			this.Label43.Location = new System.Drawing.Point(10, 224);
			this.Label43.Name = "Label43";
			this.Label43.Text = "開始行";
			this.Label43.AutoSize = true;
			//
			// TextBox15
			//
			this.TextBox15.Location = new System.Drawing.Point(90, 220);
			this.TextBox15.Name = "TextBox15";
			this.TextBox15.Size = new System.Drawing.Size(50, 23);
			//
			// Label44
			//
			this.Label44.Location = new System.Drawing.Point(160, 224);
			this.Label44.Name = "Label44";
			this.Label44.Text = "終了行";
			this.Label44.AutoSize = true;
			//
			// TextBox16
			//
			this.TextBox16.Location = new System.Drawing.Point(260, 220);
			this.TextBox16.Name = "TextBox16";
			this.TextBox16.Size = new System.Drawing.Size(50, 23);
			//
			// Label45
			//
			this.Label45.Location = new System.Drawing.Point(10, 254);
			this.Label45.Name = "Label45";
			this.Label45.Text = "次ページ";
			this.Label45.AutoSize = true;
			//
			// ComboBox14
			//
			this.ComboBox14.Location = new System.Drawing.Point(90, 250);
			this.ComboBox14.Name = "ComboBox14";
			this.ComboBox14.Size = new System.Drawing.Size(60, 23);
			//
			// Button10
			//
			this.Button10.Location = new System.Drawing.Point(420, 10);
			this.Button10.Name = "Button10";
			this.Button10.Size = new System.Drawing.Size(80, 28);
			this.Button10.Text = "追加";
			this.Button10.Click += new System.EventHandler(this.Button10_Click);
			//
			// Button11
			//
			this.Button11.Location = new System.Drawing.Point(420, 44);
			this.Button11.Name = "Button11";
			this.Button11.Size = new System.Drawing.Size(80, 28);
			this.Button11.Text = "修正";
			this.Button11.Click += new System.EventHandler(this.Button11_Click);
			//
			// Label46
			//
			this.Label46.Location = new System.Drawing.Point(10, 14);
			this.Label46.Name = "Label46";
			this.Label46.Text = "画像No";
			this.Label46.AutoSize = true;
			//
			// ComboBox15
			//
			this.ComboBox15.Location = new System.Drawing.Point(90, 10);
			this.ComboBox15.Name = "ComboBox15";
			this.ComboBox15.Size = new System.Drawing.Size(80, 23);
			//
			// Label47
			//
			this.Label47.Location = new System.Drawing.Point(10, 44);
			this.Label47.Name = "Label47";
			this.Label47.Text = "X0";
			this.Label47.AutoSize = true;
			//
			// TextBox17
			//
			this.TextBox17.Location = new System.Drawing.Point(90, 40);
			this.TextBox17.Name = "TextBox17";
			this.TextBox17.Size = new System.Drawing.Size(60, 23);
			//
			// Label48
			//
			this.Label48.Location = new System.Drawing.Point(160, 44);
			this.Label48.Name = "Label48";
			this.Label48.Text = "Y0";
			this.Label48.AutoSize = true;
			//
			// TextBox18
			//
			this.TextBox18.Location = new System.Drawing.Point(200, 40);
			this.TextBox18.Name = "TextBox18";
			this.TextBox18.Size = new System.Drawing.Size(60, 23);
			//
			// Label49
			//
			this.Label49.Location = new System.Drawing.Point(10, 74);
			this.Label49.Name = "Label49";
			this.Label49.Text = "X1";
			this.Label49.AutoSize = true;
			//
			// TextBox19
			//
			this.TextBox19.Location = new System.Drawing.Point(90, 70);
			this.TextBox19.Name = "TextBox19";
			this.TextBox19.Size = new System.Drawing.Size(60, 23);
			//
			// Label50
			//
			this.Label50.Location = new System.Drawing.Point(160, 74);
			this.Label50.Name = "Label50";
			this.Label50.Text = "Y1";
			this.Label50.AutoSize = true;
			//
			// TextBox20
			//
			this.TextBox20.Location = new System.Drawing.Point(200, 70);
			this.TextBox20.Name = "TextBox20";
			this.TextBox20.Size = new System.Drawing.Size(60, 23);
			//
			// Button17
			//
			this.Button17.Location = new System.Drawing.Point(10, 106);
			this.Button17.Name = "Button17";
			this.Button17.Size = new System.Drawing.Size(80, 28);
			this.Button17.Text = "画像登録";
			this.Button17.Click += new System.EventHandler(this.Button17_Click);
			//
			// Button15
			//
			this.Button15.Location = new System.Drawing.Point(96, 106);
			this.Button15.Name = "Button15";
			this.Button15.Size = new System.Drawing.Size(80, 28);
			this.Button15.Text = "画像表示";
			this.Button15.Click += new System.EventHandler(this.Button15_Click);
			//
			// Button18
			//
			this.Button18.Location = new System.Drawing.Point(182, 106);
			this.Button18.Name = "Button18";
			this.Button18.Size = new System.Drawing.Size(80, 28);
			this.Button18.Text = "画像削除";
			this.Button18.Click += new System.EventHandler(this.Button18_Click);
			//
			// PictureBox1
			//
			this.PictureBox1.Location = new System.Drawing.Point(10, 150);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(78, 78);
			//
			// PictureBox2
			//
			this.PictureBox2.Location = new System.Drawing.Point(94, 150);
			this.PictureBox2.Name = "PictureBox2";
			this.PictureBox2.Size = new System.Drawing.Size(78, 78);
			//
			// PictureBox3
			//
			this.PictureBox3.Location = new System.Drawing.Point(178, 150);
			this.PictureBox3.Name = "PictureBox3";
			this.PictureBox3.Size = new System.Drawing.Size(78, 78);
			//
			// PictureBox4
			//
			this.PictureBox4.Location = new System.Drawing.Point(262, 150);
			this.PictureBox4.Name = "PictureBox4";
			this.PictureBox4.Size = new System.Drawing.Size(78, 78);
			//
			// PictureBox5
			//
			this.PictureBox5.Location = new System.Drawing.Point(346, 150);
			this.PictureBox5.Name = "PictureBox5";
			this.PictureBox5.Size = new System.Drawing.Size(78, 78);
			//
			// PictureBox6
			//
			this.PictureBox6.Location = new System.Drawing.Point(430, 150);
			this.PictureBox6.Name = "PictureBox6";
			this.PictureBox6.Size = new System.Drawing.Size(78, 78);
			//
			// Button12
			//
			this.Button12.Location = new System.Drawing.Point(420, 10);
			this.Button12.Name = "Button12";
			this.Button12.Size = new System.Drawing.Size(80, 28);
			this.Button12.Text = "追加";
			this.Button12.Click += new System.EventHandler(this.Button12_Click);
			//
			// Button13
			//
			this.Button13.Location = new System.Drawing.Point(420, 44);
			this.Button13.Name = "Button13";
			this.Button13.Size = new System.Drawing.Size(80, 28);
			this.Button13.Text = "修正";
			this.Button13.Click += new System.EventHandler(this.Button13_Click);
			//
			// ListView2
			//
			this.ListView2.Location = new System.Drawing.Point(462, 380);
			this.ListView2.Name = "ListView2";
			this.ListView2.Size = new System.Drawing.Size(380, 268);
			this.ListView2.HideSelection = false;
			this.ListView2.MultiSelect = false;
			this.ListView2.Click += new System.EventHandler(this.ListView2_Click);
			this.ListView2.SelectedIndexChanged += new System.EventHandler(this.ListView2_SelectedIndexChanged);
			this.ListView2.VisibleChanged += new System.EventHandler(this.ListView_VisibleChanged);
			//
			// Label25
			//
			this.Label25.Location = new System.Drawing.Point(852, 380);
			this.Label25.Name = "Label25";
			this.Label25.Size = new System.Drawing.Size(42, 42);
			this.Label25.Text = "7";
			this.Label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label25.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14F);
			this.Label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label25.Click += new System.EventHandler(this.Label25_Click);
			//
			// Label26
			//
			this.Label26.Location = new System.Drawing.Point(898, 380);
			this.Label26.Name = "Label26";
			this.Label26.Size = new System.Drawing.Size(42, 42);
			this.Label26.Text = "8";
			this.Label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label26.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14F);
			this.Label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label26.Click += new System.EventHandler(this.Label26_Click);
			//
			// Label27
			//
			this.Label27.Location = new System.Drawing.Point(944, 380);
			this.Label27.Name = "Label27";
			this.Label27.Size = new System.Drawing.Size(42, 42);
			this.Label27.Text = "9";
			this.Label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label27.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14F);
			this.Label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label27.Click += new System.EventHandler(this.Label27_Click);
			//
			// Label22
			//
			this.Label22.Location = new System.Drawing.Point(852, 426);
			this.Label22.Name = "Label22";
			this.Label22.Size = new System.Drawing.Size(42, 42);
			this.Label22.Text = "4";
			this.Label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label22.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14F);
			this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label22.Click += new System.EventHandler(this.Label22_Click);
			//
			// Label23
			//
			this.Label23.Location = new System.Drawing.Point(898, 426);
			this.Label23.Name = "Label23";
			this.Label23.Size = new System.Drawing.Size(42, 42);
			this.Label23.Text = "5";
			this.Label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label23.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14F);
			this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label23.Click += new System.EventHandler(this.Label23_Click);
			//
			// Label24
			//
			this.Label24.Location = new System.Drawing.Point(944, 426);
			this.Label24.Name = "Label24";
			this.Label24.Size = new System.Drawing.Size(42, 42);
			this.Label24.Text = "6";
			this.Label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label24.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14F);
			this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label24.Click += new System.EventHandler(this.Label24_Click);
			//
			// Label19
			//
			this.Label19.Location = new System.Drawing.Point(852, 472);
			this.Label19.Name = "Label19";
			this.Label19.Size = new System.Drawing.Size(42, 42);
			this.Label19.Text = "1";
			this.Label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label19.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14F);
			this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label19.Click += new System.EventHandler(this.Label19_Click);
			//
			// Label20
			//
			this.Label20.Location = new System.Drawing.Point(898, 472);
			this.Label20.Name = "Label20";
			this.Label20.Size = new System.Drawing.Size(42, 42);
			this.Label20.Text = "2";
			this.Label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label20.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14F);
			this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label20.Click += new System.EventHandler(this.Label20_Click);
			//
			// Label21
			//
			this.Label21.Location = new System.Drawing.Point(944, 472);
			this.Label21.Name = "Label21";
			this.Label21.Size = new System.Drawing.Size(42, 42);
			this.Label21.Text = "3";
			this.Label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label21.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14F);
			this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label21.Click += new System.EventHandler(this.Label21_Click);
			//
			// Label28
			//
			this.Label28.Location = new System.Drawing.Point(852, 518);
			this.Label28.Name = "Label28";
			this.Label28.Size = new System.Drawing.Size(42, 42);
			this.Label28.Text = "0";
			this.Label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label28.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14F);
			this.Label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label28.Click += new System.EventHandler(this.Label28_Click);
			//
			// Label29
			//
			this.Label29.Location = new System.Drawing.Point(898, 518);
			this.Label29.Name = "Label29";
			this.Label29.Size = new System.Drawing.Size(42, 42);
			this.Label29.Text = ".";
			this.Label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label29.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14F);
			this.Label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label29.Click += new System.EventHandler(this.Label29_Click);
			//
			// Label30
			//
			this.Label30.Location = new System.Drawing.Point(944, 518);
			this.Label30.Name = "Label30";
			this.Label30.Size = new System.Drawing.Size(42, 42);
			this.Label30.Text = "C";
			this.Label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label30.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14F);
			this.Label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label30.Click += new System.EventHandler(this.Label30_Click);
			//
			// PictureBox7
			//
			// PictureBox7-12 hold the full images out of sight, left of and above the window: hidden,
			// Mono would not size them to their images
			this.PictureBox7.Location = new System.Drawing.Point(-30000, -30000);
			this.PictureBox7.Name = "PictureBox7";
			this.PictureBox7.Size = new System.Drawing.Size(10, 10);
			//
			// PictureBox8
			//
			this.PictureBox8.Location = new System.Drawing.Point(-30000, -30000);
			this.PictureBox8.Name = "PictureBox8";
			this.PictureBox8.Size = new System.Drawing.Size(10, 10);
			//
			// PictureBox9
			//
			this.PictureBox9.Location = new System.Drawing.Point(-30000, -30000);
			this.PictureBox9.Name = "PictureBox9";
			this.PictureBox9.Size = new System.Drawing.Size(10, 10);
			//
			// PictureBox10
			//
			this.PictureBox10.Location = new System.Drawing.Point(-30000, -30000);
			this.PictureBox10.Name = "PictureBox10";
			this.PictureBox10.Size = new System.Drawing.Size(10, 10);
			//
			// PictureBox11
			//
			this.PictureBox11.Location = new System.Drawing.Point(-30000, -30000);
			this.PictureBox11.Name = "PictureBox11";
			this.PictureBox11.Size = new System.Drawing.Size(10, 10);
			//
			// PictureBox12
			//
			this.PictureBox12.Location = new System.Drawing.Point(-30000, -30000);
			this.PictureBox12.Name = "PictureBox12";
			this.PictureBox12.Size = new System.Drawing.Size(10, 10);
			//
			// lbltmp
			//
			this.lbltmp.Location = new System.Drawing.Point(12, 52);
			this.lbltmp.Name = "lbltmp";
			this.lbltmp.Text = "";
			this.lbltmp.AutoSize = true;
			this.lbltmp.Visible = false;
			//
			// Timer1
			//
			this.Timer1.Interval = 500;
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			//
			// PrintDocument1
			//
			this.PrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1_PrintPage);
			//
			// Form1
			//
			this.ClientSize = new System.Drawing.Size(1000, 660);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.ComboBox1);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.ComboBox2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Button6);
			this.Controls.Add(this.CheckBox1);
			this.Controls.Add(this.Button19);
			this.Controls.Add(this.ListView1);
			this.Controls.Add(this.TabControl1);
			this.Controls.Add(this.ListView2);
			this.Controls.Add(this.Label25);
			this.Controls.Add(this.Label26);
			this.Controls.Add(this.Label27);
			this.Controls.Add(this.Label22);
			this.Controls.Add(this.Label23);
			this.Controls.Add(this.Label24);
			this.Controls.Add(this.Label19);
			this.Controls.Add(this.Label20);
			this.Controls.Add(this.Label21);
			this.Controls.Add(this.Label28);
			this.Controls.Add(this.Label29);
			this.Controls.Add(this.Label30);
			this.Controls.Add(this.PictureBox7);
			this.Controls.Add(this.PictureBox8);
			this.Controls.Add(this.PictureBox9);
			this.Controls.Add(this.PictureBox10);
			this.Controls.Add(this.PictureBox11);
			this.Controls.Add(this.PictureBox12);
			this.Controls.Add(this.lbltmp);
			this.Name = "Form1";
			this.Text = "印刷書式作成";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this.TabPage3.ResumeLayout(false);
			this.TabPage4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		// Mono leaves a list's column headers hidden when the list is hidden and shown again: lay them out anew
		private void ListView_VisibleChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.ListView Lvw = (System.Windows.Forms.ListView)sender;
			if (Lvw.Visible)
			{
				Lvw.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
				Lvw.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Clickable;
			}
		}

		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.ComboBox ComboBox1;
		internal System.Windows.Forms.TextBox TextBox1;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.ComboBox ComboBox2;
		internal System.Windows.Forms.Button Button1;
		internal System.Windows.Forms.Button Button2;
		internal System.Windows.Forms.Button Button3;
		internal System.Windows.Forms.Button Button6;
		internal System.Windows.Forms.CheckBox CheckBox1;
		internal System.Windows.Forms.Button Button19;
		internal System.Windows.Forms.ListView ListView1;
		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.TabPage TabPage1;
		internal System.Windows.Forms.TabPage TabPage2;
		internal System.Windows.Forms.TabPage TabPage3;
		internal System.Windows.Forms.TabPage TabPage4;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.ComboBox ComboBox3;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.ComboBox ComboBox4;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.ComboBox ComboBox5;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.ComboBox ComboBox6;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.TextBox TextBox3;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.TextBox TextBox4;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.TextBox TextBox2;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.TextBox TextBox21;
		internal System.Windows.Forms.TextBox TextBox22;
		internal System.Windows.Forms.TextBox TextBox23;
		internal System.Windows.Forms.Button Button4;
		internal System.Windows.Forms.Button Button5;
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.ComboBox ComboBox7;
		internal System.Windows.Forms.Label Label12;
		internal System.Windows.Forms.TextBox TextBox5;
		internal System.Windows.Forms.Label Label14;
		internal System.Windows.Forms.TextBox TextBox6;
		internal System.Windows.Forms.Label Label16;
		internal System.Windows.Forms.TextBox TextBox7;
		internal System.Windows.Forms.Label Label17;
		internal System.Windows.Forms.TextBox TextBox8;
		internal System.Windows.Forms.Label Label13;
		internal System.Windows.Forms.Label Label15;
		internal System.Windows.Forms.Label Label18;
		internal System.Windows.Forms.Button Button8;
		internal System.Windows.Forms.Button Button9;
		internal System.Windows.Forms.Label Label31;
		internal System.Windows.Forms.ComboBox ComboBox8;
		internal System.Windows.Forms.Label Label32;
		internal System.Windows.Forms.TextBox TextBox11;
		internal System.Windows.Forms.Label Label33;
		internal System.Windows.Forms.TextBox TextBox12;
		internal System.Windows.Forms.Label Label34;
		internal System.Windows.Forms.ComboBox ComboBox9;
		internal System.Windows.Forms.Label Label35;
		internal System.Windows.Forms.ComboBox ComboBox10;
		internal System.Windows.Forms.Label Label36;
		internal System.Windows.Forms.ComboBox ComboBox11;
		internal System.Windows.Forms.Label Label37;
		internal System.Windows.Forms.ComboBox ComboBox13;
		internal System.Windows.Forms.Label Label38;
		internal System.Windows.Forms.TextBox TextBox9;
		internal System.Windows.Forms.Label Label39;
		internal System.Windows.Forms.TextBox TextBox10;
		internal System.Windows.Forms.Label Label40;
		internal System.Windows.Forms.ComboBox ComboBox12;
		internal System.Windows.Forms.Label Label41;
		internal System.Windows.Forms.TextBox TextBox14;
		internal System.Windows.Forms.Label Label42;
		internal System.Windows.Forms.TextBox TextBox13;
		internal System.Windows.Forms.Label Label43;
		internal System.Windows.Forms.TextBox TextBox15;
		internal System.Windows.Forms.Label Label44;
		internal System.Windows.Forms.TextBox TextBox16;
		internal System.Windows.Forms.Label Label45;
		internal System.Windows.Forms.ComboBox ComboBox14;
		internal System.Windows.Forms.Button Button10;
		internal System.Windows.Forms.Button Button11;
		internal System.Windows.Forms.Label Label46;
		internal System.Windows.Forms.ComboBox ComboBox15;
		internal System.Windows.Forms.Label Label47;
		internal System.Windows.Forms.TextBox TextBox17;
		internal System.Windows.Forms.Label Label48;
		internal System.Windows.Forms.TextBox TextBox18;
		internal System.Windows.Forms.Label Label49;
		internal System.Windows.Forms.TextBox TextBox19;
		internal System.Windows.Forms.Label Label50;
		internal System.Windows.Forms.TextBox TextBox20;
		internal System.Windows.Forms.Button Button17;
		internal System.Windows.Forms.Button Button15;
		internal System.Windows.Forms.Button Button18;
		internal System.Windows.Forms.PictureBox PictureBox1;
		internal System.Windows.Forms.PictureBox PictureBox2;
		internal System.Windows.Forms.PictureBox PictureBox3;
		internal System.Windows.Forms.PictureBox PictureBox4;
		internal System.Windows.Forms.PictureBox PictureBox5;
		internal System.Windows.Forms.PictureBox PictureBox6;
		internal System.Windows.Forms.Button Button12;
		internal System.Windows.Forms.Button Button13;
		internal System.Windows.Forms.ListView ListView2;
		internal System.Windows.Forms.Label Label25;
		internal System.Windows.Forms.Label Label26;
		internal System.Windows.Forms.Label Label27;
		internal System.Windows.Forms.Label Label22;
		internal System.Windows.Forms.Label Label23;
		internal System.Windows.Forms.Label Label24;
		internal System.Windows.Forms.Label Label19;
		internal System.Windows.Forms.Label Label20;
		internal System.Windows.Forms.Label Label21;
		internal System.Windows.Forms.Label Label28;
		internal System.Windows.Forms.Label Label29;
		internal System.Windows.Forms.Label Label30;
		internal System.Windows.Forms.PictureBox PictureBox7;
		internal System.Windows.Forms.PictureBox PictureBox8;
		internal System.Windows.Forms.PictureBox PictureBox9;
		internal System.Windows.Forms.PictureBox PictureBox10;
		internal System.Windows.Forms.PictureBox PictureBox11;
		internal System.Windows.Forms.PictureBox PictureBox12;
		internal System.Windows.Forms.Label lbltmp;
		internal System.Windows.Forms.Timer Timer1;
		internal System.Drawing.Printing.PrintDocument PrintDocument1;
		internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
	}
}
