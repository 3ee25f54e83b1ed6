namespace KauteiShinkoku
{
    partial class Main
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.BtnKyuyo = new System.Windows.Forms.Button();
            this.BtnFudosan = new System.Windows.Forms.Button();
            this.BtnHaito = new System.Windows.Forms.Button();
            this.TbInKyuyo = new System.Windows.Forms.TextBox();
            this.TbInFudosan = new System.Windows.Forms.TextBox();
            this.TbInHaito = new System.Windows.Forms.TextBox();
            this.BtnZatu = new System.Windows.Forms.Button();
            this.TbInZatu = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TbSyotokuTotal = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TbSyotokuZatu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TbSyotokuKyuyo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TbSyotokuHaito = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TbSyotokuFudosan = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TbKojyoIryo = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.TbKojyoZatuson = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.TbKojyoHaigu = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.TbKojyoTotal = new System.Windows.Forms.TextBox();
            this.TbKojyoKiso = new System.Windows.Forms.TextBox();
            this.TbKojyoHuyo = new System.Windows.Forms.TextBox();
            this.TbKojyoKihu = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.TbKojyoJisin = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TbKojyoSeme = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TbKojyoSyakai = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.CbHukkoTokubetu = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.TbKazeiSyotoku = new System.Windows.Forms.TextBox();
            this.TbZeigaku = new System.Windows.Forms.TextBox();
            this.TbHaitoKojyo = new System.Windows.Forms.TextBox();
            this.TbJyutakuKariireKojyo = new System.Windows.Forms.TextBox();
            this.TbSeitoKihuKojyo = new System.Windows.Forms.TextBox();
            this.TbKijyunSyotokuzei = new System.Windows.Forms.TextBox();
            this.TbHukkoSyotokuzei = new System.Windows.Forms.TextBox();
            this.TbAllSyotokuzei = new System.Windows.Forms.TextBox();
            this.TbAllGensenSyotokuzei = new System.Windows.Forms.TextBox();
            this.TbSinkokuSyotokuzei = new System.Windows.Forms.TextBox();
            this.TbOsameruSyotokuzei = new System.Windows.Forms.TextBox();
            this.TbKanpuSyotokuzei = new System.Windows.Forms.TextBox();
            this.BtnJyuminzei = new System.Windows.Forms.Button();
            this.TbJyuminzei = new System.Windows.Forms.TextBox();
            this.BtnKokuhoZei = new System.Windows.Forms.Button();
            this.TbKokuhozei = new System.Windows.Forms.TextBox();
            this.BtnSinkokuB = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuFileMain = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpMain = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpContents = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.dtSyuzenhiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsSyuzenhi = new KauteiShinkoku.DsSyuzenhi();
            this.dtZappiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TbKyuyoSyunyuKubun = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.TbNenkinIgaiSyotoku = new System.Windows.Forms.TextBox();
            this.GbAge = new System.Windows.Forms.GroupBox();
            this.RbAge75 = new System.Windows.Forms.RadioButton();
            this.RbAgeElse = new System.Windows.Forms.RadioButton();
            this.RbAge40 = new System.Windows.Forms.RadioButton();
            this.RbAge65 = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSyuzenhiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSyuzenhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtZappiBindingSource)).BeginInit();
            this.GbAge.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnKyuyo
            // 
            this.BtnKyuyo.Location = new System.Drawing.Point(12, 82);
            this.BtnKyuyo.Name = "BtnKyuyo";
            this.BtnKyuyo.Size = new System.Drawing.Size(89, 22);
            this.BtnKyuyo.TabIndex = 2;
            this.BtnKyuyo.Text = "収入・給与(&K)";
            this.BtnKyuyo.UseVisualStyleBackColor = true;
            this.BtnKyuyo.Click += new System.EventHandler(this.cmndKyuyo);
            // 
            // BtnFudosan
            // 
            this.BtnFudosan.Location = new System.Drawing.Point(12, 26);
            this.BtnFudosan.Name = "BtnFudosan";
            this.BtnFudosan.Size = new System.Drawing.Size(99, 22);
            this.BtnFudosan.TabIndex = 0;
            this.BtnFudosan.Text = "収入・不動産(&P)";
            this.BtnFudosan.UseVisualStyleBackColor = true;
            this.BtnFudosan.Click += new System.EventHandler(this.cmndFudosan);
            // 
            // BtnHaito
            // 
            this.BtnHaito.Location = new System.Drawing.Point(12, 54);
            this.BtnHaito.Name = "BtnHaito";
            this.BtnHaito.Size = new System.Drawing.Size(99, 22);
            this.BtnHaito.TabIndex = 1;
            this.BtnHaito.Text = "収入・配当(&V)";
            this.BtnHaito.UseVisualStyleBackColor = true;
            this.BtnHaito.Click += new System.EventHandler(this.cmndHaito);
            // 
            // TbInKyuyo
            // 
            this.TbInKyuyo.Location = new System.Drawing.Point(129, 84);
            this.TbInKyuyo.Name = "TbInKyuyo";
            this.TbInKyuyo.ReadOnly = true;
            this.TbInKyuyo.Size = new System.Drawing.Size(69, 19);
            this.TbInKyuyo.TabIndex = 103;
            this.TbInKyuyo.TabStop = false;
            this.TbInKyuyo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbInFudosan
            // 
            this.TbInFudosan.Location = new System.Drawing.Point(129, 28);
            this.TbInFudosan.Name = "TbInFudosan";
            this.TbInFudosan.ReadOnly = true;
            this.TbInFudosan.Size = new System.Drawing.Size(69, 19);
            this.TbInFudosan.TabIndex = 100;
            this.TbInFudosan.TabStop = false;
            this.TbInFudosan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbInHaito
            // 
            this.TbInHaito.Location = new System.Drawing.Point(129, 56);
            this.TbInHaito.Name = "TbInHaito";
            this.TbInHaito.ReadOnly = true;
            this.TbInHaito.Size = new System.Drawing.Size(69, 19);
            this.TbInHaito.TabIndex = 101;
            this.TbInHaito.TabStop = false;
            this.TbInHaito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BtnZatu
            // 
            this.BtnZatu.Location = new System.Drawing.Point(12, 110);
            this.BtnZatu.Name = "BtnZatu";
            this.BtnZatu.Size = new System.Drawing.Size(99, 22);
            this.BtnZatu.TabIndex = 3;
            this.BtnZatu.Text = "収入・雑(&Z)";
            this.BtnZatu.UseVisualStyleBackColor = true;
            this.BtnZatu.Click += new System.EventHandler(this.cmndZatu);
            // 
            // TbInZatu
            // 
            this.TbInZatu.Location = new System.Drawing.Point(129, 112);
            this.TbInZatu.Name = "TbInZatu";
            this.TbInZatu.ReadOnly = true;
            this.TbInZatu.Size = new System.Drawing.Size(69, 19);
            this.TbInZatu.TabIndex = 100;
            this.TbInZatu.TabStop = false;
            this.TbInZatu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TbSyotokuTotal);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.TbSyotokuZatu);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.TbSyotokuKyuyo);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.TbSyotokuHaito);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.TbSyotokuFudosan);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 141);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(188, 143);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "所得金額";
            // 
            // TbSyotokuTotal
            // 
            this.TbSyotokuTotal.Location = new System.Drawing.Point(105, 112);
            this.TbSyotokuTotal.Name = "TbSyotokuTotal";
            this.TbSyotokuTotal.ReadOnly = true;
            this.TbSyotokuTotal.Size = new System.Drawing.Size(69, 19);
            this.TbSyotokuTotal.TabIndex = 100;
            this.TbSyotokuTotal.TabStop = false;
            this.TbSyotokuTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 100;
            this.label6.Text = "合計";
            // 
            // TbSyotokuZatu
            // 
            this.TbSyotokuZatu.Location = new System.Drawing.Point(105, 88);
            this.TbSyotokuZatu.Name = "TbSyotokuZatu";
            this.TbSyotokuZatu.ReadOnly = true;
            this.TbSyotokuZatu.Size = new System.Drawing.Size(69, 19);
            this.TbSyotokuZatu.TabIndex = 100;
            this.TbSyotokuZatu.TabStop = false;
            this.TbSyotokuZatu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 100;
            this.label4.Text = "雑";
            // 
            // TbSyotokuKyuyo
            // 
            this.TbSyotokuKyuyo.Location = new System.Drawing.Point(105, 64);
            this.TbSyotokuKyuyo.Name = "TbSyotokuKyuyo";
            this.TbSyotokuKyuyo.ReadOnly = true;
            this.TbSyotokuKyuyo.Size = new System.Drawing.Size(69, 19);
            this.TbSyotokuKyuyo.TabIndex = 100;
            this.TbSyotokuKyuyo.TabStop = false;
            this.TbSyotokuKyuyo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 100;
            this.label3.Text = "給与";
            // 
            // TbSyotokuHaito
            // 
            this.TbSyotokuHaito.Location = new System.Drawing.Point(105, 40);
            this.TbSyotokuHaito.Name = "TbSyotokuHaito";
            this.TbSyotokuHaito.ReadOnly = true;
            this.TbSyotokuHaito.Size = new System.Drawing.Size(69, 19);
            this.TbSyotokuHaito.TabIndex = 100;
            this.TbSyotokuHaito.TabStop = false;
            this.TbSyotokuHaito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 100;
            this.label2.Text = "配当";
            // 
            // TbSyotokuFudosan
            // 
            this.TbSyotokuFudosan.Location = new System.Drawing.Point(105, 16);
            this.TbSyotokuFudosan.Name = "TbSyotokuFudosan";
            this.TbSyotokuFudosan.ReadOnly = true;
            this.TbSyotokuFudosan.Size = new System.Drawing.Size(69, 19);
            this.TbSyotokuFudosan.TabIndex = 100;
            this.TbSyotokuFudosan.TabStop = false;
            this.TbSyotokuFudosan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 100;
            this.label1.Text = "不動産";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TbKojyoIryo);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.TbKojyoZatuson);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.TbKojyoHaigu);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.TbKojyoTotal);
            this.groupBox2.Controls.Add(this.TbKojyoKiso);
            this.groupBox2.Controls.Add(this.TbKojyoHuyo);
            this.groupBox2.Controls.Add(this.TbKojyoKihu);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.TbKojyoJisin);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.TbKojyoSeme);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.TbKojyoSyakai);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(12, 295);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(186, 256);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "所得から差し引かれる金額";
            // 
            // TbKojyoIryo
            // 
            this.TbKojyoIryo.Location = new System.Drawing.Point(105, 40);
            this.TbKojyoIryo.Name = "TbKojyoIryo";
            this.TbKojyoIryo.Size = new System.Drawing.Size(69, 19);
            this.TbKojyoIryo.TabIndex = 1;
            this.TbKojyoIryo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKojyoIryo.Leave += new System.EventHandler(this.TbKojyoIryo_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 43);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 100;
            this.label27.Text = "医療費控除";
            // 
            // TbKojyoZatuson
            // 
            this.TbKojyoZatuson.Location = new System.Drawing.Point(105, 16);
            this.TbKojyoZatuson.Name = "TbKojyoZatuson";
            this.TbKojyoZatuson.Size = new System.Drawing.Size(69, 19);
            this.TbKojyoZatuson.TabIndex = 0;
            this.TbKojyoZatuson.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKojyoZatuson.Leave += new System.EventHandler(this.TbKojyoZatuson_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 19);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 100;
            this.label26.Text = "雑損控除";
            // 
            // TbKojyoHaigu
            // 
            this.TbKojyoHaigu.Location = new System.Drawing.Point(105, 160);
            this.TbKojyoHaigu.Name = "TbKojyoHaigu";
            this.TbKojyoHaigu.Size = new System.Drawing.Size(69, 19);
            this.TbKojyoHaigu.TabIndex = 6;
            this.TbKojyoHaigu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKojyoHaigu.Leave += new System.EventHandler(this.TbKojyoHaigu_Leave);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 163);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 100;
            this.label25.Text = "配偶者控除";
            // 
            // TbKojyoTotal
            // 
            this.TbKojyoTotal.Location = new System.Drawing.Point(105, 232);
            this.TbKojyoTotal.Name = "TbKojyoTotal";
            this.TbKojyoTotal.ReadOnly = true;
            this.TbKojyoTotal.Size = new System.Drawing.Size(69, 19);
            this.TbKojyoTotal.TabIndex = 100;
            this.TbKojyoTotal.TabStop = false;
            this.TbKojyoTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbKojyoKiso
            // 
            this.TbKojyoKiso.Location = new System.Drawing.Point(105, 208);
            this.TbKojyoKiso.Name = "TbKojyoKiso";
            this.TbKojyoKiso.ReadOnly = true;
            this.TbKojyoKiso.Size = new System.Drawing.Size(69, 19);
            this.TbKojyoKiso.TabIndex = 100;
            this.TbKojyoKiso.TabStop = false;
            this.TbKojyoKiso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbKojyoHuyo
            // 
            this.TbKojyoHuyo.Location = new System.Drawing.Point(105, 184);
            this.TbKojyoHuyo.Name = "TbKojyoHuyo";
            this.TbKojyoHuyo.Size = new System.Drawing.Size(69, 19);
            this.TbKojyoHuyo.TabIndex = 7;
            this.TbKojyoHuyo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKojyoHuyo.Leave += new System.EventHandler(this.TbKojyoHuyo_Leave);
            // 
            // TbKojyoKihu
            // 
            this.TbKojyoKihu.Location = new System.Drawing.Point(105, 136);
            this.TbKojyoKihu.Name = "TbKojyoKihu";
            this.TbKojyoKihu.Size = new System.Drawing.Size(69, 19);
            this.TbKojyoKihu.TabIndex = 5;
            this.TbKojyoKihu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKojyoKihu.Leave += new System.EventHandler(this.TbKojyoKihu_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 91);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 12);
            this.label13.TabIndex = 100;
            this.label13.Text = "生命保険料控除";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 235);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 100;
            this.label12.Text = "合計";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 211);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 100;
            this.label11.Text = "基礎控除";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 187);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 100;
            this.label10.Text = "扶養控除";
            // 
            // TbKojyoJisin
            // 
            this.TbKojyoJisin.Location = new System.Drawing.Point(105, 112);
            this.TbKojyoJisin.Name = "TbKojyoJisin";
            this.TbKojyoJisin.Size = new System.Drawing.Size(69, 19);
            this.TbKojyoJisin.TabIndex = 4;
            this.TbKojyoJisin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKojyoJisin.Leave += new System.EventHandler(this.TbKojyoJisin_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 139);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 100;
            this.label9.Text = "寄附金控除";
            // 
            // TbKojyoSeme
            // 
            this.TbKojyoSeme.Location = new System.Drawing.Point(105, 88);
            this.TbKojyoSeme.Name = "TbKojyoSeme";
            this.TbKojyoSeme.Size = new System.Drawing.Size(69, 19);
            this.TbKojyoSeme.TabIndex = 3;
            this.TbKojyoSeme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKojyoSeme.Leave += new System.EventHandler(this.TbKojyoSeme_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 115);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 100;
            this.label8.Text = "地震保険料控除";
            // 
            // TbKojyoSyakai
            // 
            this.TbKojyoSyakai.Location = new System.Drawing.Point(105, 64);
            this.TbKojyoSyakai.Name = "TbKojyoSyakai";
            this.TbKojyoSyakai.Size = new System.Drawing.Size(69, 19);
            this.TbKojyoSyakai.TabIndex = 2;
            this.TbKojyoSyakai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKojyoSyakai.Leave += new System.EventHandler(this.TbKojyoSyakai_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 100;
            this.label7.Text = "社会保険料控除";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(226, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(105, 12);
            this.label14.TabIndex = 100;
            this.label14.Text = "課税される所得金額\r\n";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(226, 55);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 100;
            this.label15.Text = "税額\r\n";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(226, 79);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 100;
            this.label16.Text = "配当控除";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(226, 103);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(125, 12);
            this.label17.TabIndex = 100;
            this.label17.Text = "住宅借入金等特別控除";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(226, 127);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(137, 12);
            this.label18.TabIndex = 100;
            this.label18.Text = "政党等寄付金等特別控除";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(226, 151);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 12);
            this.label19.TabIndex = 100;
            this.label19.Text = "差引所得税額";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(226, 199);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(129, 12);
            this.label20.TabIndex = 100;
            this.label20.Text = "所得税 復興特別所得税";
            // 
            // CbHukkoTokubetu
            // 
            this.CbHukkoTokubetu.AutoSize = true;
            this.CbHukkoTokubetu.Location = new System.Drawing.Point(211, 174);
            this.CbHukkoTokubetu.Name = "CbHukkoTokubetu";
            this.CbHukkoTokubetu.Size = new System.Drawing.Size(120, 16);
            this.CbHukkoTokubetu.TabIndex = 7;
            this.CbHukkoTokubetu.Text = "復興特別所得税額";
            this.CbHukkoTokubetu.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(226, 223);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(77, 12);
            this.label21.TabIndex = 100;
            this.label21.Text = "源泉徴収税額";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(226, 247);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 100;
            this.label22.Text = "申告納税額";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(226, 271);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 12);
            this.label23.TabIndex = 100;
            this.label23.Text = "納める税金";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(226, 295);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(81, 12);
            this.label24.TabIndex = 100;
            this.label24.Text = "還付される税金";
            // 
            // TbKazeiSyotoku
            // 
            this.TbKazeiSyotoku.Location = new System.Drawing.Point(370, 28);
            this.TbKazeiSyotoku.Name = "TbKazeiSyotoku";
            this.TbKazeiSyotoku.ReadOnly = true;
            this.TbKazeiSyotoku.Size = new System.Drawing.Size(69, 19);
            this.TbKazeiSyotoku.TabIndex = 100;
            this.TbKazeiSyotoku.TabStop = false;
            this.TbKazeiSyotoku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbZeigaku
            // 
            this.TbZeigaku.Location = new System.Drawing.Point(370, 52);
            this.TbZeigaku.Name = "TbZeigaku";
            this.TbZeigaku.ReadOnly = true;
            this.TbZeigaku.Size = new System.Drawing.Size(69, 19);
            this.TbZeigaku.TabIndex = 100;
            this.TbZeigaku.TabStop = false;
            this.TbZeigaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbHaitoKojyo
            // 
            this.TbHaitoKojyo.Location = new System.Drawing.Point(370, 76);
            this.TbHaitoKojyo.Name = "TbHaitoKojyo";
            this.TbHaitoKojyo.ReadOnly = true;
            this.TbHaitoKojyo.Size = new System.Drawing.Size(69, 19);
            this.TbHaitoKojyo.TabIndex = 100;
            this.TbHaitoKojyo.TabStop = false;
            this.TbHaitoKojyo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbJyutakuKariireKojyo
            // 
            this.TbJyutakuKariireKojyo.Location = new System.Drawing.Point(370, 100);
            this.TbJyutakuKariireKojyo.Name = "TbJyutakuKariireKojyo";
            this.TbJyutakuKariireKojyo.Size = new System.Drawing.Size(69, 19);
            this.TbJyutakuKariireKojyo.TabIndex = 5;
            this.TbJyutakuKariireKojyo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbJyutakuKariireKojyo.Leave += new System.EventHandler(this.TbJyutakuKariireKojyo_Leave);
            // 
            // TbSeitoKihuKojyo
            // 
            this.TbSeitoKihuKojyo.Location = new System.Drawing.Point(370, 124);
            this.TbSeitoKihuKojyo.Name = "TbSeitoKihuKojyo";
            this.TbSeitoKihuKojyo.Size = new System.Drawing.Size(69, 19);
            this.TbSeitoKihuKojyo.TabIndex = 6;
            this.TbSeitoKihuKojyo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbSeitoKihuKojyo.Leave += new System.EventHandler(this.TbSeitoKihuKojyo_Leave);
            // 
            // TbKijyunSyotokuzei
            // 
            this.TbKijyunSyotokuzei.Location = new System.Drawing.Point(370, 148);
            this.TbKijyunSyotokuzei.Name = "TbKijyunSyotokuzei";
            this.TbKijyunSyotokuzei.ReadOnly = true;
            this.TbKijyunSyotokuzei.Size = new System.Drawing.Size(69, 19);
            this.TbKijyunSyotokuzei.TabIndex = 100;
            this.TbKijyunSyotokuzei.TabStop = false;
            this.TbKijyunSyotokuzei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbHukkoSyotokuzei
            // 
            this.TbHukkoSyotokuzei.Location = new System.Drawing.Point(370, 172);
            this.TbHukkoSyotokuzei.Name = "TbHukkoSyotokuzei";
            this.TbHukkoSyotokuzei.ReadOnly = true;
            this.TbHukkoSyotokuzei.Size = new System.Drawing.Size(69, 19);
            this.TbHukkoSyotokuzei.TabIndex = 100;
            this.TbHukkoSyotokuzei.TabStop = false;
            this.TbHukkoSyotokuzei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbAllSyotokuzei
            // 
            this.TbAllSyotokuzei.Location = new System.Drawing.Point(370, 196);
            this.TbAllSyotokuzei.Name = "TbAllSyotokuzei";
            this.TbAllSyotokuzei.ReadOnly = true;
            this.TbAllSyotokuzei.Size = new System.Drawing.Size(69, 19);
            this.TbAllSyotokuzei.TabIndex = 100;
            this.TbAllSyotokuzei.TabStop = false;
            this.TbAllSyotokuzei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbAllGensenSyotokuzei
            // 
            this.TbAllGensenSyotokuzei.Location = new System.Drawing.Point(370, 220);
            this.TbAllGensenSyotokuzei.Name = "TbAllGensenSyotokuzei";
            this.TbAllGensenSyotokuzei.ReadOnly = true;
            this.TbAllGensenSyotokuzei.Size = new System.Drawing.Size(69, 19);
            this.TbAllGensenSyotokuzei.TabIndex = 100;
            this.TbAllGensenSyotokuzei.TabStop = false;
            this.TbAllGensenSyotokuzei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbSinkokuSyotokuzei
            // 
            this.TbSinkokuSyotokuzei.Location = new System.Drawing.Point(370, 244);
            this.TbSinkokuSyotokuzei.Name = "TbSinkokuSyotokuzei";
            this.TbSinkokuSyotokuzei.ReadOnly = true;
            this.TbSinkokuSyotokuzei.Size = new System.Drawing.Size(69, 19);
            this.TbSinkokuSyotokuzei.TabIndex = 100;
            this.TbSinkokuSyotokuzei.TabStop = false;
            this.TbSinkokuSyotokuzei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbOsameruSyotokuzei
            // 
            this.TbOsameruSyotokuzei.Location = new System.Drawing.Point(370, 268);
            this.TbOsameruSyotokuzei.Name = "TbOsameruSyotokuzei";
            this.TbOsameruSyotokuzei.ReadOnly = true;
            this.TbOsameruSyotokuzei.Size = new System.Drawing.Size(69, 19);
            this.TbOsameruSyotokuzei.TabIndex = 100;
            this.TbOsameruSyotokuzei.TabStop = false;
            this.TbOsameruSyotokuzei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbKanpuSyotokuzei
            // 
            this.TbKanpuSyotokuzei.Location = new System.Drawing.Point(370, 292);
            this.TbKanpuSyotokuzei.Name = "TbKanpuSyotokuzei";
            this.TbKanpuSyotokuzei.ReadOnly = true;
            this.TbKanpuSyotokuzei.Size = new System.Drawing.Size(69, 19);
            this.TbKanpuSyotokuzei.TabIndex = 100;
            this.TbKanpuSyotokuzei.TabStop = false;
            this.TbKanpuSyotokuzei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BtnJyuminzei
            // 
            this.BtnJyuminzei.Location = new System.Drawing.Point(228, 378);
            this.BtnJyuminzei.Name = "BtnJyuminzei";
            this.BtnJyuminzei.Size = new System.Drawing.Size(130, 22);
            this.BtnJyuminzei.TabIndex = 9;
            this.BtnJyuminzei.Text = "住民税(&T)";
            this.BtnJyuminzei.UseVisualStyleBackColor = true;
            this.BtnJyuminzei.Click += new System.EventHandler(this.cmndJyuminZei);
            // 
            // TbJyuminzei
            // 
            this.TbJyuminzei.Location = new System.Drawing.Point(370, 380);
            this.TbJyuminzei.Name = "TbJyuminzei";
            this.TbJyuminzei.ReadOnly = true;
            this.TbJyuminzei.Size = new System.Drawing.Size(69, 19);
            this.TbJyuminzei.TabIndex = 100;
            this.TbJyuminzei.TabStop = false;
            this.TbJyuminzei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BtnKokuhoZei
            // 
            this.BtnKokuhoZei.Location = new System.Drawing.Point(228, 406);
            this.BtnKokuhoZei.Name = "BtnKokuhoZei";
            this.BtnKokuhoZei.Size = new System.Drawing.Size(130, 22);
            this.BtnKokuhoZei.TabIndex = 10;
            this.BtnKokuhoZei.Text = "国民健康保険など(&B)";
            this.BtnKokuhoZei.UseVisualStyleBackColor = true;
            this.BtnKokuhoZei.Click += new System.EventHandler(this.cmndKokuhoZei);
            // 
            // TbKokuhozei
            // 
            this.TbKokuhozei.Location = new System.Drawing.Point(370, 408);
            this.TbKokuhozei.Name = "TbKokuhozei";
            this.TbKokuhozei.ReadOnly = true;
            this.TbKokuhozei.Size = new System.Drawing.Size(69, 19);
            this.TbKokuhozei.TabIndex = 100;
            this.TbKokuhozei.TabStop = false;
            this.TbKokuhozei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BtnSinkokuB
            // 
            this.BtnSinkokuB.Location = new System.Drawing.Point(228, 350);
            this.BtnSinkokuB.Name = "BtnSinkokuB";
            this.BtnSinkokuB.Size = new System.Drawing.Size(130, 22);
            this.BtnSinkokuB.TabIndex = 8;
            this.BtnSinkokuB.Text = "確定申告書第二表 (&D)";
            this.BtnSinkokuB.UseVisualStyleBackColor = true;
            this.BtnSinkokuB.Click += new System.EventHandler(this.cmndSinkokuB);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileMain,
            this.menuHelpMain});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(447, 24);
            this.menuStrip1.TabIndex = 12;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuFileMain
            // 
            this.menuFileMain.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileLoad,
            this.menuFileSave,
            this.menuFileSetup});
            this.menuFileMain.Name = "menuFileMain";
            this.menuFileMain.Size = new System.Drawing.Size(67, 20);
            this.menuFileMain.Text = "ファイル(&F)";
            // 
            // menuFileLoad
            // 
            this.menuFileLoad.Name = "menuFileLoad";
            this.menuFileLoad.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.menuFileLoad.Size = new System.Drawing.Size(180, 22);
            this.menuFileLoad.Text = "ロード(&R)...";
            this.menuFileLoad.Click += new System.EventHandler(this.cmndFileLoad);
            // 
            // menuFileSave
            // 
            this.menuFileSave.Name = "menuFileSave";
            this.menuFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menuFileSave.Size = new System.Drawing.Size(180, 22);
            this.menuFileSave.Text = "セーブ(&S)...";
            this.menuFileSave.Click += new System.EventHandler(this.cmndFileSave);
            // 
            // menuFileSetup
            // 
            this.menuFileSetup.Name = "menuFileSetup";
            this.menuFileSetup.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.menuFileSetup.Size = new System.Drawing.Size(180, 22);
            this.menuFileSetup.Text = "設定(&A)...";
            this.menuFileSetup.Click += new System.EventHandler(this.cmndSetup);
            // 
            // menuHelpMain
            // 
            this.menuHelpMain.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelpContents,
            this.menuHelpVersion});
            this.menuHelpMain.Name = "menuHelpMain";
            this.menuHelpMain.Size = new System.Drawing.Size(65, 20);
            this.menuHelpMain.Text = "ヘルプ(&H)";
            // 
            // menuHelpContents
            // 
            this.menuHelpContents.Name = "menuHelpContents";
            this.menuHelpContents.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.menuHelpContents.Size = new System.Drawing.Size(217, 22);
            this.menuHelpContents.Text = "ヘルプの表示(&W)";
            this.menuHelpContents.Click += new System.EventHandler(this.cmndHelpContents);
            // 
            // menuHelpVersion
            // 
            this.menuHelpVersion.Name = "menuHelpVersion";
            this.menuHelpVersion.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F1)));
            this.menuHelpVersion.Size = new System.Drawing.Size(217, 22);
            this.menuHelpVersion.Text = "バージョン情報(&V)...";
            this.menuHelpVersion.Click += new System.EventHandler(this.cmndHelpVersion);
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
            // dtZappiBindingSource
            // 
            this.dtZappiBindingSource.DataMember = "DtZappi";
            this.dtZappiBindingSource.DataSource = this.dsSyuzenhi;
            // 
            // TbKyuyoSyunyuKubun
            // 
            this.TbKyuyoSyunyuKubun.Location = new System.Drawing.Point(107, 84);
            this.TbKyuyoSyunyuKubun.Name = "TbKyuyoSyunyuKubun";
            this.TbKyuyoSyunyuKubun.ReadOnly = true;
            this.TbKyuyoSyunyuKubun.Size = new System.Drawing.Size(17, 19);
            this.TbKyuyoSyunyuKubun.TabIndex = 102;
            this.TbKyuyoSyunyuKubun.TabStop = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(226, 319);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(125, 12);
            this.label28.TabIndex = 100;
            this.label28.Text = "年金以外合計所得金額";
            // 
            // TbNenkinIgaiSyotoku
            // 
            this.TbNenkinIgaiSyotoku.Location = new System.Drawing.Point(370, 316);
            this.TbNenkinIgaiSyotoku.Name = "TbNenkinIgaiSyotoku";
            this.TbNenkinIgaiSyotoku.ReadOnly = true;
            this.TbNenkinIgaiSyotoku.Size = new System.Drawing.Size(69, 19);
            this.TbNenkinIgaiSyotoku.TabIndex = 100;
            this.TbNenkinIgaiSyotoku.TabStop = false;
            this.TbNenkinIgaiSyotoku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GbAge
            // 
            this.GbAge.Controls.Add(this.RbAge75);
            this.GbAge.Controls.Add(this.RbAgeElse);
            this.GbAge.Controls.Add(this.RbAge40);
            this.GbAge.Controls.Add(this.RbAge65);
            this.GbAge.Location = new System.Drawing.Point(228, 435);
            this.GbAge.Name = "GbAge";
            this.GbAge.Size = new System.Drawing.Size(91, 111);
            this.GbAge.TabIndex = 40;
            this.GbAge.TabStop = false;
            this.GbAge.Text = "年齢";
            // 
            // RbAge75
            // 
            this.RbAge75.AutoSize = true;
            this.RbAge75.Location = new System.Drawing.Point(6, 16);
            this.RbAge75.Name = "RbAge75";
            this.RbAge75.Size = new System.Drawing.Size(71, 16);
            this.RbAge75.TabIndex = 3;
            this.RbAge75.TabStop = true;
            this.RbAge75.Text = "75歳以上";
            this.RbAge75.UseVisualStyleBackColor = true;
            // 
            // RbAgeElse
            // 
            this.RbAgeElse.AutoSize = true;
            this.RbAgeElse.Location = new System.Drawing.Point(6, 82);
            this.RbAgeElse.Name = "RbAgeElse";
            this.RbAgeElse.Size = new System.Drawing.Size(71, 16);
            this.RbAgeElse.TabIndex = 2;
            this.RbAgeElse.TabStop = true;
            this.RbAgeElse.Text = "39歳以下";
            this.RbAgeElse.UseVisualStyleBackColor = true;
            // 
            // RbAge40
            // 
            this.RbAge40.AutoSize = true;
            this.RbAge40.Location = new System.Drawing.Point(6, 60);
            this.RbAge40.Name = "RbAge40";
            this.RbAge40.Size = new System.Drawing.Size(71, 16);
            this.RbAge40.TabIndex = 1;
            this.RbAge40.TabStop = true;
            this.RbAge40.Text = "40歳以上";
            this.RbAge40.UseVisualStyleBackColor = true;
            // 
            // RbAge65
            // 
            this.RbAge65.AutoSize = true;
            this.RbAge65.Location = new System.Drawing.Point(6, 38);
            this.RbAge65.Name = "RbAge65";
            this.RbAge65.Size = new System.Drawing.Size(71, 16);
            this.RbAge65.TabIndex = 0;
            this.RbAge65.TabStop = true;
            this.RbAge65.Text = "65歳以上";
            this.RbAge65.UseVisualStyleBackColor = true;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 560);
            this.Controls.Add(this.GbAge);
            this.Controls.Add(this.TbNenkinIgaiSyotoku);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.TbKyuyoSyunyuKubun);
            this.Controls.Add(this.BtnSinkokuB);
            this.Controls.Add(this.TbKokuhozei);
            this.Controls.Add(this.BtnKokuhoZei);
            this.Controls.Add(this.TbJyuminzei);
            this.Controls.Add(this.BtnJyuminzei);
            this.Controls.Add(this.TbKanpuSyotokuzei);
            this.Controls.Add(this.TbOsameruSyotokuzei);
            this.Controls.Add(this.TbSinkokuSyotokuzei);
            this.Controls.Add(this.TbAllGensenSyotokuzei);
            this.Controls.Add(this.TbAllSyotokuzei);
            this.Controls.Add(this.TbHukkoSyotokuzei);
            this.Controls.Add(this.TbKijyunSyotokuzei);
            this.Controls.Add(this.TbSeitoKihuKojyo);
            this.Controls.Add(this.TbJyutakuKariireKojyo);
            this.Controls.Add(this.TbHaitoKojyo);
            this.Controls.Add(this.TbZeigaku);
            this.Controls.Add(this.TbKazeiSyotoku);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.CbHukkoTokubetu);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.TbInZatu);
            this.Controls.Add(this.BtnZatu);
            this.Controls.Add(this.TbInHaito);
            this.Controls.Add(this.TbInFudosan);
            this.Controls.Add(this.TbInKyuyo);
            this.Controls.Add(this.BtnHaito);
            this.Controls.Add(this.BtnFudosan);
            this.Controls.Add(this.BtnKyuyo);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Main";
            this.Text = "確定申告と住民税国保";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSyuzenhiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSyuzenhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtZappiBindingSource)).EndInit();
            this.GbAge.ResumeLayout(false);
            this.GbAge.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button BtnKyuyo;
        private System.Windows.Forms.Button BtnFudosan;
        private System.Windows.Forms.Button BtnHaito;
        private System.Windows.Forms.TextBox TbInKyuyo;
        private System.Windows.Forms.TextBox TbInFudosan;
        private System.Windows.Forms.TextBox TbInHaito;
        private System.Windows.Forms.Button BtnZatu;
        private System.Windows.Forms.TextBox TbInZatu;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox TbSyotokuTotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TbSyotokuZatu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TbSyotokuKyuyo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TbSyotokuHaito;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TbSyotokuFudosan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox TbKojyoTotal;
        private System.Windows.Forms.TextBox TbKojyoKiso;
        private System.Windows.Forms.TextBox TbKojyoHuyo;
        private System.Windows.Forms.TextBox TbKojyoKihu;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TbKojyoJisin;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TbKojyoSeme;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TbKojyoSyakai;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox CbHukkoTokubetu;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox TbKazeiSyotoku;
        private System.Windows.Forms.TextBox TbZeigaku;
        private System.Windows.Forms.TextBox TbHaitoKojyo;
        private System.Windows.Forms.TextBox TbJyutakuKariireKojyo;
        private System.Windows.Forms.TextBox TbSeitoKihuKojyo;
        private System.Windows.Forms.TextBox TbKijyunSyotokuzei;
        private System.Windows.Forms.TextBox TbHukkoSyotokuzei;
        private System.Windows.Forms.TextBox TbAllSyotokuzei;
        private System.Windows.Forms.TextBox TbAllGensenSyotokuzei;
        private System.Windows.Forms.TextBox TbSinkokuSyotokuzei;
        private System.Windows.Forms.TextBox TbOsameruSyotokuzei;
        private System.Windows.Forms.TextBox TbKanpuSyotokuzei;
        private System.Windows.Forms.Button BtnJyuminzei;
        private System.Windows.Forms.TextBox TbJyuminzei;
        private System.Windows.Forms.Button BtnKokuhoZei;
        private System.Windows.Forms.TextBox TbKokuhozei;
        private System.Windows.Forms.Button BtnSinkokuB;
        private System.Windows.Forms.TextBox TbKojyoHaigu;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox TbKojyoIryo;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox TbKojyoZatuson;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuFileMain;
        private System.Windows.Forms.ToolStripMenuItem menuFileLoad;
        private System.Windows.Forms.ToolStripMenuItem menuFileSave;
        private System.Windows.Forms.ToolStripMenuItem menuFileSetup;
        private System.Windows.Forms.ToolStripMenuItem menuHelpMain;
        private System.Windows.Forms.ToolStripMenuItem menuHelpContents;
        private System.Windows.Forms.ToolStripMenuItem menuHelpVersion;
        private System.Windows.Forms.BindingSource dtSyuzenhiBindingSource;
        private DsSyuzenhi dsSyuzenhi;
        private System.Windows.Forms.BindingSource dtZappiBindingSource;
        private System.Windows.Forms.TextBox TbKyuyoSyunyuKubun;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox TbNenkinIgaiSyotoku;
        private System.Windows.Forms.GroupBox GbAge;
        private System.Windows.Forms.RadioButton RbAge40;
        private System.Windows.Forms.RadioButton RbAge65;
        private System.Windows.Forms.RadioButton RbAgeElse;
        private System.Windows.Forms.RadioButton RbAge75;
    }
}
