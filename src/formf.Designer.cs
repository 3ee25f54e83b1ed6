namespace KauteiShinkoku {
	partial class FormF {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormF));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.TbInFudosan = new System.Windows.Forms.TextBox();
			this.TbFudInSubTotal = new System.Windows.Forms.TextBox();
			this.TbFudInMegi = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.TbFudInRekin = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.TbFudInTintai = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.TbFudKehiTotal = new System.Windows.Forms.TextBox();
			this.TbFudKehiSubTotal = new System.Windows.Forms.TextBox();
			this.TbFudKehiZappi = new System.Windows.Forms.TextBox();
			this.TbFudKehiSyuzen = new System.Windows.Forms.TextBox();
			this.TbFudKehiSonpo = new System.Windows.Forms.TextBox();
			this.TbFudKehiSoze = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.TbSyuzenhi = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.TbFudKehiKariire = new System.Windows.Forms.TextBox();
			this.TbFudKehiJidai = new System.Windows.Forms.TextBox();
			this.TbFudKehiKasidaore = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.TbFudKehiGenka = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.TbFudKehiKyuryo = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.TbSyotokuFudosan = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.TbYatinTuki2 = new System.Windows.Forms.TextBox();
			this.TbYatinTuki1 = new System.Windows.Forms.TextBox();
			this.TbYatin2 = new System.Windows.Forms.TextBox();
			this.TbYatin1 = new System.Windows.Forms.TextBox();
			this.TbYatinTuki0 = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.TbYatin0 = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.dtSyuzenhiBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dsSyuzenhi = new DsSyuzenhi();
			this.dataGridView2 = new System.Windows.Forms.DataGridView();
			this.dtZapOnDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dtZapItemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dtZapPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dtZapPercentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dtZappiBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.dtSyuOnDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dtSyuItemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dtSyuPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label13 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.btnCompare = new System.Windows.Forms.Button();
			this.btnEnter = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.BtnSyuUp = new System.Windows.Forms.Button();
			this.BtnSyuDown = new System.Windows.Forms.Button();
			this.BtnSyuDel = new System.Windows.Forms.Button();
			this.BtnZapUp = new System.Windows.Forms.Button();
			this.BtnZapDown = new System.Windows.Forms.Button();
			this.BtnZapDel = new System.Windows.Forms.Button();
			this.cbKakuteiSinkoku = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtSyuzenhiBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsSyuzenhi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtZappiBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.TbInFudosan);
			this.groupBox1.Controls.Add(this.TbFudInSubTotal);
			this.groupBox1.Controls.Add(this.TbFudInMegi);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.TbFudInRekin);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.TbFudInTintai);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(8, 15);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(169, 137);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "収入金額";
			// 
			// TbInFudosan
			// 
			this.TbInFudosan.Location = new System.Drawing.Point(88, 110);
			this.TbInFudosan.Name = "TbInFudosan";
			this.TbInFudosan.ReadOnly = true;
			this.TbInFudosan.Size = new System.Drawing.Size(74, 19);
			this.TbInFudosan.TabIndex = 11;
			this.TbInFudosan.TabStop = false;
			this.TbInFudosan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// TbFudInSubTotal
			// 
			this.TbFudInSubTotal.Location = new System.Drawing.Point(88, 86);
			this.TbFudInSubTotal.Name = "TbFudInSubTotal";
			this.TbFudInSubTotal.ReadOnly = true;
			this.TbFudInSubTotal.Size = new System.Drawing.Size(74, 19);
			this.TbFudInSubTotal.TabIndex = 0;
			this.TbFudInSubTotal.TabStop = false;
			this.TbFudInSubTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// TbFudInMegi
			// 
			this.TbFudInMegi.Location = new System.Drawing.Point(88, 62);
			this.TbFudInMegi.Name = "TbFudInMegi";
			this.TbFudInMegi.Size = new System.Drawing.Size(74, 19);
			this.TbFudInMegi.TabIndex = 2;
			this.TbFudInMegi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbFudInMegi.Leave += new System.EventHandler(this.TbFudInMegi_Leave);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 113);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(17, 12);
			this.label5.TabIndex = 6;
			this.label5.Text = "計";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(15, 89);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 12);
			this.label4.TabIndex = 5;
			this.label4.Text = "小計";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(15, 65);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "名義書換料";
			// 
			// TbFudInRekin
			// 
			this.TbFudInRekin.Location = new System.Drawing.Point(88, 38);
			this.TbFudInRekin.Name = "TbFudInRekin";
			this.TbFudInRekin.Size = new System.Drawing.Size(74, 19);
			this.TbFudInRekin.TabIndex = 1;
			this.TbFudInRekin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbFudInRekin.Leave += new System.EventHandler(this.TbFudInRekin_Leave);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(15, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "礼金更新料";
			// 
			// TbFudInTintai
			// 
			this.TbFudInTintai.Location = new System.Drawing.Point(88, 14);
			this.TbFudInTintai.Name = "TbFudInTintai";
			this.TbFudInTintai.Size = new System.Drawing.Size(74, 19);
			this.TbFudInTintai.TabIndex = 0;
			this.TbFudInTintai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbFudInTintai.Leave += new System.EventHandler(this.TbFudInTintai_Leave);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "賃貸料";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.TbFudKehiTotal);
			this.groupBox2.Controls.Add(this.TbFudKehiSubTotal);
			this.groupBox2.Controls.Add(this.TbFudKehiZappi);
			this.groupBox2.Controls.Add(this.TbFudKehiSyuzen);
			this.groupBox2.Controls.Add(this.TbFudKehiSonpo);
			this.groupBox2.Controls.Add(this.TbFudKehiSoze);
			this.groupBox2.Controls.Add(this.label16);
			this.groupBox2.Controls.Add(this.label15);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.TbSyuzenhi);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.TbFudKehiKariire);
			this.groupBox2.Controls.Add(this.TbFudKehiJidai);
			this.groupBox2.Controls.Add(this.TbFudKehiKasidaore);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.TbFudKehiGenka);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.TbFudKehiKyuryo);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Location = new System.Drawing.Point(8, 158);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(167, 280);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "経費";
			// 
			// TbFudKehiTotal
			// 
			this.TbFudKehiTotal.Location = new System.Drawing.Point(88, 254);
			this.TbFudKehiTotal.Name = "TbFudKehiTotal";
			this.TbFudKehiTotal.ReadOnly = true;
			this.TbFudKehiTotal.Size = new System.Drawing.Size(74, 19);
			this.TbFudKehiTotal.TabIndex = 22;
			this.TbFudKehiTotal.TabStop = false;
			this.TbFudKehiTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// TbFudKehiSubTotal
			// 
			this.TbFudKehiSubTotal.Location = new System.Drawing.Point(88, 230);
			this.TbFudKehiSubTotal.Name = "TbFudKehiSubTotal";
			this.TbFudKehiSubTotal.ReadOnly = true;
			this.TbFudKehiSubTotal.Size = new System.Drawing.Size(74, 19);
			this.TbFudKehiSubTotal.TabIndex = 21;
			this.TbFudKehiSubTotal.TabStop = false;
			this.TbFudKehiSubTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// TbFudKehiZappi
			// 
			this.TbFudKehiZappi.Location = new System.Drawing.Point(88, 206);
			this.TbFudKehiZappi.Name = "TbFudKehiZappi";
			this.TbFudKehiZappi.ReadOnly = true;
			this.TbFudKehiZappi.Size = new System.Drawing.Size(74, 19);
			this.TbFudKehiZappi.TabIndex = 20;
			this.TbFudKehiZappi.TabStop = false;
			this.TbFudKehiZappi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// TbFudKehiSyuzen
			// 
			this.TbFudKehiSyuzen.Location = new System.Drawing.Point(88, 182);
			this.TbFudKehiSyuzen.Name = "TbFudKehiSyuzen";
			this.TbFudKehiSyuzen.ReadOnly = true;
			this.TbFudKehiSyuzen.Size = new System.Drawing.Size(74, 19);
			this.TbFudKehiSyuzen.TabIndex = 19;
			this.TbFudKehiSyuzen.TabStop = false;
			this.TbFudKehiSyuzen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// TbFudKehiSonpo
			// 
			this.TbFudKehiSonpo.Location = new System.Drawing.Point(88, 158);
			this.TbFudKehiSonpo.Name = "TbFudKehiSonpo";
			this.TbFudKehiSonpo.Size = new System.Drawing.Size(74, 19);
			this.TbFudKehiSonpo.TabIndex = 6;
			this.TbFudKehiSonpo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbFudKehiSonpo.Leave += new System.EventHandler(this.TbFudKehiSonpo_Leave);
			// 
			// TbFudKehiSoze
			// 
			this.TbFudKehiSoze.Location = new System.Drawing.Point(88, 134);
			this.TbFudKehiSoze.Name = "TbFudKehiSoze";
			this.TbFudKehiSoze.Size = new System.Drawing.Size(74, 19);
			this.TbFudKehiSoze.TabIndex = 5;
			this.TbFudKehiSoze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbFudKehiSoze.Leave += new System.EventHandler(this.TbFudKehiSoze_Leave);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 257);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(41, 12);
			this.label16.TabIndex = 15;
			this.label16.Text = "経費計";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(16, 233);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(29, 12);
			this.label15.TabIndex = 14;
			this.label15.Text = "小計";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(16, 209);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(29, 12);
			this.label14.TabIndex = 13;
			this.label14.Text = "雑費";
			// 
			// TbSyuzenhi
			// 
			this.TbSyuzenhi.AutoSize = true;
			this.TbSyuzenhi.Location = new System.Drawing.Point(16, 185);
			this.TbSyuzenhi.Name = "TbSyuzenhi";
			this.TbSyuzenhi.Size = new System.Drawing.Size(41, 12);
			this.TbSyuzenhi.TabIndex = 12;
			this.TbSyuzenhi.Text = "修繕費";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(16, 161);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(65, 12);
			this.label12.TabIndex = 11;
			this.label12.Text = "損害保険料";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(16, 137);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(53, 12);
			this.label11.TabIndex = 10;
			this.label11.Text = "租税公課";
			// 
			// TbFudKehiKariire
			// 
			this.TbFudKehiKariire.Location = new System.Drawing.Point(88, 110);
			this.TbFudKehiKariire.Name = "TbFudKehiKariire";
			this.TbFudKehiKariire.Size = new System.Drawing.Size(74, 19);
			this.TbFudKehiKariire.TabIndex = 4;
			this.TbFudKehiKariire.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbFudKehiKariire.Leave += new System.EventHandler(this.TbFudKehiKariire_Leave);
			// 
			// TbFudKehiJidai
			// 
			this.TbFudKehiJidai.Location = new System.Drawing.Point(88, 86);
			this.TbFudKehiJidai.Name = "TbFudKehiJidai";
			this.TbFudKehiJidai.Size = new System.Drawing.Size(74, 19);
			this.TbFudKehiJidai.TabIndex = 3;
			this.TbFudKehiJidai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbFudKehiJidai.Leave += new System.EventHandler(this.TbFudKehiJidai_Leave);
			// 
			// TbFudKehiKasidaore
			// 
			this.TbFudKehiKasidaore.Location = new System.Drawing.Point(88, 62);
			this.TbFudKehiKasidaore.Name = "TbFudKehiKasidaore";
			this.TbFudKehiKasidaore.Size = new System.Drawing.Size(74, 19);
			this.TbFudKehiKasidaore.TabIndex = 2;
			this.TbFudKehiKasidaore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbFudKehiKasidaore.Leave += new System.EventHandler(this.TbFudKehiKasidaore_Leave);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 113);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(65, 12);
			this.label10.TabIndex = 6;
			this.label10.Text = "借入金利子";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 89);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(53, 12);
			this.label9.TabIndex = 5;
			this.label9.Text = "地代家賃";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 65);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(41, 12);
			this.label8.TabIndex = 4;
			this.label8.Text = "貸倒金";
			// 
			// TbFudKehiGenka
			// 
			this.TbFudKehiGenka.Location = new System.Drawing.Point(88, 38);
			this.TbFudKehiGenka.Name = "TbFudKehiGenka";
			this.TbFudKehiGenka.Size = new System.Drawing.Size(74, 19);
			this.TbFudKehiGenka.TabIndex = 1;
			this.TbFudKehiGenka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbFudKehiGenka.Leave += new System.EventHandler(this.TbFudKehiGenka_Leave);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 41);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(65, 12);
			this.label7.TabIndex = 2;
			this.label7.Text = "原価償却費";
			// 
			// TbFudKehiKyuryo
			// 
			this.TbFudKehiKyuryo.Location = new System.Drawing.Point(88, 14);
			this.TbFudKehiKyuryo.Name = "TbFudKehiKyuryo";
			this.TbFudKehiKyuryo.Size = new System.Drawing.Size(74, 19);
			this.TbFudKehiKyuryo.TabIndex = 0;
			this.TbFudKehiKyuryo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbFudKehiKyuryo.Leave += new System.EventHandler(this.TbFudKehiKyuryo_Leave);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 17);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 12);
			this.label6.TabIndex = 0;
			this.label6.Text = "給料賃金";
			// 
			// TbSyotokuFudosan
			// 
			this.TbSyotokuFudosan.Location = new System.Drawing.Point(96, 441);
			this.TbSyotokuFudosan.Name = "TbSyotokuFudosan";
			this.TbSyotokuFudosan.ReadOnly = true;
			this.TbSyotokuFudosan.Size = new System.Drawing.Size(74, 19);
			this.TbSyotokuFudosan.TabIndex = 3;
			this.TbSyotokuFudosan.TabStop = false;
			this.TbSyotokuFudosan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(14, 444);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(53, 12);
			this.label17.TabIndex = 16;
			this.label17.Text = "所得金額";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.TbYatinTuki2);
			this.groupBox3.Controls.Add(this.TbYatinTuki1);
			this.groupBox3.Controls.Add(this.TbYatin2);
			this.groupBox3.Controls.Add(this.TbYatin1);
			this.groupBox3.Controls.Add(this.TbYatinTuki0);
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.TbYatin0);
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Location = new System.Drawing.Point(183, 15);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(192, 89);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			// 
			// TbYatinTuki2
			// 
			this.TbYatinTuki2.Location = new System.Drawing.Point(116, 65);
			this.TbYatinTuki2.Name = "TbYatinTuki2";
			this.TbYatinTuki2.Size = new System.Drawing.Size(32, 19);
			this.TbYatinTuki2.TabIndex = 5;
			this.TbYatinTuki2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// TbYatinTuki1
			// 
			this.TbYatinTuki1.Location = new System.Drawing.Point(116, 41);
			this.TbYatinTuki1.Name = "TbYatinTuki1";
			this.TbYatinTuki1.Size = new System.Drawing.Size(32, 19);
			this.TbYatinTuki1.TabIndex = 3;
			this.TbYatinTuki1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// TbYatin2
			// 
			this.TbYatin2.Location = new System.Drawing.Point(34, 64);
			this.TbYatin2.Name = "TbYatin2";
			this.TbYatin2.Size = new System.Drawing.Size(62, 19);
			this.TbYatin2.TabIndex = 4;
			this.TbYatin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbYatin2.Leave += new System.EventHandler(this.TbYatin2_Leave);
			// 
			// TbYatin1
			// 
			this.TbYatin1.Location = new System.Drawing.Point(34, 40);
			this.TbYatin1.Name = "TbYatin1";
			this.TbYatin1.Size = new System.Drawing.Size(62, 19);
			this.TbYatin1.TabIndex = 2;
			this.TbYatin1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbYatin1.Leave += new System.EventHandler(this.TbYatin1_Leave);
			// 
			// TbYatinTuki0
			// 
			this.TbYatinTuki0.Location = new System.Drawing.Point(116, 17);
			this.TbYatinTuki0.Name = "TbYatinTuki0";
			this.TbYatinTuki0.Size = new System.Drawing.Size(32, 19);
			this.TbYatinTuki0.TabIndex = 1;
			this.TbYatinTuki0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(154, 19);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(25, 12);
			this.label19.TabIndex = 2;
			this.label19.Text = "ヶ月";
			// 
			// TbYatin0
			// 
			this.TbYatin0.Location = new System.Drawing.Point(34, 16);
			this.TbYatin0.Name = "TbYatin0";
			this.TbYatin0.Size = new System.Drawing.Size(62, 19);
			this.TbYatin0.TabIndex = 0;
			this.TbYatin0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbYatin0.Leave += new System.EventHandler(this.TbYatin0_Leave);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(8, 19);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(29, 12);
			this.label18.TabIndex = 0;
			this.label18.Text = "家賃";
			// 
			// dtSyuzenhiBindingSource
			// 
			this.dtSyuzenhiBindingSource.DataMember = "DtSyuzenhi";
			this.dtSyuzenhiBindingSource.DataSource = this.dsSyuzenhi;
			// 
			// dsSyuzenhi
			// 
			this.dsSyuzenhi.DataSetName = "DsSyuzenhi";
			this.dsSyuzenhi.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// dataGridView2
			// 
			this.dataGridView2.AllowDrop = true;
			this.dataGridView2.AllowUserToResizeColumns = false;
			this.dataGridView2.AllowUserToResizeRows = false;
			this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dtZapOnDataGridViewCheckBoxColumn,
			this.dtZapItemDataGridViewTextBoxColumn,
			this.dtZapPriceDataGridViewTextBoxColumn,
			this.dtZapPercentDataGridViewTextBoxColumn});
			this.dataGridView2.Location = new System.Drawing.Point(183, 311);
			this.dataGridView2.Name = "dataGridView2";
			this.dataGridView2.RowHeadersVisible = false;
			this.dataGridView2.RowTemplate.Height = 21;
			this.dataGridView2.Size = new System.Drawing.Size(331, 145);
			this.dataGridView2.StandardTab = true;
			this.dataGridView2.TabIndex = 11;
			this.dataGridView2.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView2_CurrentCellDirtyStateChanged);
			// 
			// dtZapOnDataGridViewCheckBoxColumn
			// 
			this.dtZapOnDataGridViewCheckBoxColumn.HeaderText = "有効";
			this.dtZapOnDataGridViewCheckBoxColumn.Name = "dtZapOnDataGridViewCheckBoxColumn";
			this.dtZapOnDataGridViewCheckBoxColumn.Width = 40;
			// 
			// dtZapItemDataGridViewTextBoxColumn
			// 
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dtZapItemDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
			this.dtZapItemDataGridViewTextBoxColumn.HeaderText = "項目";
			this.dtZapItemDataGridViewTextBoxColumn.Name = "dtZapItemDataGridViewTextBoxColumn";
			this.dtZapItemDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dtZapItemDataGridViewTextBoxColumn.Width = 120;
			// 
			// dtZapPriceDataGridViewTextBoxColumn
			// 
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.NullValue = null;
			this.dtZapPriceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this.dtZapPriceDataGridViewTextBoxColumn.HeaderText = "金額";
			this.dtZapPriceDataGridViewTextBoxColumn.Name = "dtZapPriceDataGridViewTextBoxColumn";
			this.dtZapPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dtZapPriceDataGridViewTextBoxColumn.Width = 80;
			// 
			// dtZapPercentDataGridViewTextBoxColumn
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.NullValue = null;
			this.dtZapPercentDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
			this.dtZapPercentDataGridViewTextBoxColumn.HeaderText = "按分(%)";
			this.dtZapPercentDataGridViewTextBoxColumn.Name = "dtZapPercentDataGridViewTextBoxColumn";
			this.dtZapPercentDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dtZapPercentDataGridViewTextBoxColumn.Width = 70;
			// 
			// dtZappiBindingSource
			// 
			this.dtZappiBindingSource.DataMember = "DtZappi";
			this.dtZappiBindingSource.DataSource = this.dsSyuzenhi;
			// 
			// dataGridView1
			// 
			this.dataGridView1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dataGridView1.AllowDrop = true;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dtSyuOnDataGridViewCheckBoxColumn,
			this.dtSyuItemDataGridViewTextBoxColumn,
			this.dtSyuPriceDataGridViewTextBoxColumn});
			this.dataGridView1.Location = new System.Drawing.Point(183, 145);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowTemplate.Height = 21;
			this.dataGridView1.Size = new System.Drawing.Size(251, 125);
			this.dataGridView1.StandardTab = true;
			this.dataGridView1.TabIndex = 7;
			this.dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
			// 
			// dtSyuOnDataGridViewCheckBoxColumn
			// 
			this.dtSyuOnDataGridViewCheckBoxColumn.DataPropertyName = "DtSyuOn";
			this.dtSyuOnDataGridViewCheckBoxColumn.HeaderText = "有効";
			this.dtSyuOnDataGridViewCheckBoxColumn.Name = "dtSyuOnDataGridViewCheckBoxColumn";
			this.dtSyuOnDataGridViewCheckBoxColumn.Width = 40;
			// 
			// dtSyuItemDataGridViewTextBoxColumn
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.NullValue = null;
			this.dtSyuItemDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
			this.dtSyuItemDataGridViewTextBoxColumn.HeaderText = "項目";
			this.dtSyuItemDataGridViewTextBoxColumn.Name = "dtSyuItemDataGridViewTextBoxColumn";
			this.dtSyuItemDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dtSyuItemDataGridViewTextBoxColumn.Width = 120;
			// 
			// dtSyuPriceDataGridViewTextBoxColumn
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.NullValue = null;
			this.dtSyuPriceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.dtSyuPriceDataGridViewTextBoxColumn.HeaderText = "金額";
			this.dtSyuPriceDataGridViewTextBoxColumn.Name = "dtSyuPriceDataGridViewTextBoxColumn";
			this.dtSyuPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dtSyuPriceDataGridViewTextBoxColumn.Width = 80;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(191, 121);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(41, 12);
			this.label13.TabIndex = 24;
			this.label13.Text = "修繕費";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(191, 287);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(29, 12);
			this.label20.TabIndex = 25;
			this.label20.Text = "雑費";
			// 
			// btnCompare
			// 
			this.btnCompare.Location = new System.Drawing.Point(305, 462);
			this.btnCompare.Name = "btnCompare";
			this.btnCompare.Size = new System.Drawing.Size(57, 23);
			this.btnCompare.TabIndex = 13;
			this.btnCompare.Text = "比較(&H)";
			this.btnCompare.UseVisualStyleBackColor = true;
			this.btnCompare.Click += new System.EventHandler(this.cmndCompare);
			// 
			// btnEnter
			// 
			this.btnEnter.Location = new System.Drawing.Point(368, 462);
			this.btnEnter.Name = "btnEnter";
			this.btnEnter.Size = new System.Drawing.Size(57, 23);
			this.btnEnter.TabIndex = 14;
			this.btnEnter.Text = "決定(&E)";
			this.btnEnter.UseVisualStyleBackColor = true;
			this.btnEnter.Click += new System.EventHandler(this.cmndEnter);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(431, 462);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(57, 23);
			this.btnCancel.TabIndex = 15;
			this.btnCancel.Text = "取消(&C)";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.cmndCancel);
			// 
			// BtnSyuUp
			// 
			this.BtnSyuUp.Location = new System.Drawing.Point(238, 116);
			this.BtnSyuUp.Name = "BtnSyuUp";
			this.BtnSyuUp.Size = new System.Drawing.Size(53, 23);
			this.BtnSyuUp.TabIndex = 4;
			this.BtnSyuUp.Text = "△(&A)";
			this.BtnSyuUp.UseVisualStyleBackColor = true;
			this.BtnSyuUp.Click += new System.EventHandler(this.cmndSyuUp);
			// 
			// BtnSyuDown
			// 
			this.BtnSyuDown.Location = new System.Drawing.Point(299, 116);
			this.BtnSyuDown.Name = "BtnSyuDown";
			this.BtnSyuDown.Size = new System.Drawing.Size(53, 23);
			this.BtnSyuDown.TabIndex = 5;
			this.BtnSyuDown.Text = "▽(&B)";
			this.BtnSyuDown.UseVisualStyleBackColor = true;
			this.BtnSyuDown.Click += new System.EventHandler(this.cmndSyuDown);
			// 
			// BtnSyuDel
			// 
			this.BtnSyuDel.Location = new System.Drawing.Point(358, 117);
			this.BtnSyuDel.Name = "BtnSyuDel";
			this.BtnSyuDel.Size = new System.Drawing.Size(53, 23);
			this.BtnSyuDel.TabIndex = 6;
			this.BtnSyuDel.Text = "削除(&D)";
			this.BtnSyuDel.UseVisualStyleBackColor = true;
			this.BtnSyuDel.Click += new System.EventHandler(this.cmndSyuDel);
			// 
			// BtnZapUp
			// 
			this.BtnZapUp.Location = new System.Drawing.Point(238, 282);
			this.BtnZapUp.Name = "BtnZapUp";
			this.BtnZapUp.Size = new System.Drawing.Size(53, 23);
			this.BtnZapUp.TabIndex = 8;
			this.BtnZapUp.Text = "△(&F)";
			this.BtnZapUp.UseVisualStyleBackColor = true;
			this.BtnZapUp.Click += new System.EventHandler(this.cmndZapUp);
			// 
			// BtnZapDown
			// 
			this.BtnZapDown.Location = new System.Drawing.Point(299, 282);
			this.BtnZapDown.Name = "BtnZapDown";
			this.BtnZapDown.Size = new System.Drawing.Size(53, 23);
			this.BtnZapDown.TabIndex = 9;
			this.BtnZapDown.Text = "▽(&G)";
			this.BtnZapDown.UseVisualStyleBackColor = true;
			this.BtnZapDown.Click += new System.EventHandler(this.cmndZapDown);
			// 
			// BtnZapDel
			// 
			this.BtnZapDel.Location = new System.Drawing.Point(358, 282);
			this.BtnZapDel.Name = "BtnZapDel";
			this.BtnZapDel.Size = new System.Drawing.Size(53, 23);
			this.BtnZapDel.TabIndex = 10;
			this.BtnZapDel.Text = "削除(&I)";
			this.BtnZapDel.UseVisualStyleBackColor = true;
			this.BtnZapDel.Click += new System.EventHandler(this.cmndZapDel);
			// 
			// cbKakuteiSinkoku
			// 
			this.cbKakuteiSinkoku.AutoSize = true;
			this.cbKakuteiSinkoku.Location = new System.Drawing.Point(193, 466);
			this.cbKakuteiSinkoku.Name = "cbKakuteiSinkoku";
			this.cbKakuteiSinkoku.Size = new System.Drawing.Size(106, 16);
			this.cbKakuteiSinkoku.TabIndex = 12;
			this.cbKakuteiSinkoku.Text = "確定申告する(&K)";
			this.cbKakuteiSinkoku.UseVisualStyleBackColor = true;
			// 
			// FormF
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(525, 490);
			this.Controls.Add(this.cbKakuteiSinkoku);
			this.Controls.Add(this.BtnZapDel);
			this.Controls.Add(this.BtnZapDown);
			this.Controls.Add(this.BtnZapUp);
			this.Controls.Add(this.BtnSyuDel);
			this.Controls.Add(this.BtnSyuDown);
			this.Controls.Add(this.BtnSyuUp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnEnter);
			this.Controls.Add(this.btnCompare);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.TbSyotokuFudosan);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.dataGridView2);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label17);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormF";
			this.Text = "収支内訳書(不動産所得用)";
			this.Load += new System.EventHandler(this.FormF_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormF_KeyPress);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtSyuzenhiBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsSyuzenhi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtZappiBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox TbInFudosan;
		private System.Windows.Forms.TextBox TbFudInSubTotal;
		private System.Windows.Forms.TextBox TbFudInMegi;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox TbFudInRekin;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox TbFudInTintai;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox TbSyotokuFudosan;
		private System.Windows.Forms.TextBox TbFudKehiTotal;
		private System.Windows.Forms.TextBox TbFudKehiSubTotal;
		private System.Windows.Forms.TextBox TbFudKehiZappi;
		private System.Windows.Forms.TextBox TbFudKehiSyuzen;
		private System.Windows.Forms.TextBox TbFudKehiSonpo;
		private System.Windows.Forms.TextBox TbFudKehiSoze;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label TbSyuzenhi;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox TbFudKehiKariire;
		private System.Windows.Forms.TextBox TbFudKehiJidai;
		private System.Windows.Forms.TextBox TbFudKehiKasidaore;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox TbFudKehiGenka;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox TbFudKehiKyuryo;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox TbYatinTuki0;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox TbYatin0;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox TbYatinTuki2;
		private System.Windows.Forms.TextBox TbYatinTuki1;
		private System.Windows.Forms.TextBox TbYatin2;
		private System.Windows.Forms.TextBox TbYatin1;
		private System.Windows.Forms.BindingSource dtSyuzenhiBindingSource;
		private DsSyuzenhi dsSyuzenhi;
		private System.Windows.Forms.DataGridView dataGridView2;
		private System.Windows.Forms.BindingSource dtZappiBindingSource;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Button btnCompare;
		private System.Windows.Forms.Button btnEnter;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button BtnSyuUp;
		private System.Windows.Forms.Button BtnSyuDown;
		private System.Windows.Forms.Button BtnSyuDel;
		private System.Windows.Forms.Button BtnZapUp;
		private System.Windows.Forms.Button BtnZapDown;
		private System.Windows.Forms.Button BtnZapDel;
		private System.Windows.Forms.CheckBox cbKakuteiSinkoku;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dtSyuOnDataGridViewCheckBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dtSyuItemDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dtSyuPriceDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dtZapOnDataGridViewCheckBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dtZapItemDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dtZapPriceDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dtZapPercentDataGridViewTextBoxColumn;
	}
}
