namespace KauteiShinkoku
{
    partial class FmKyuyo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmKyuyo));
            this.label1 = new System.Windows.Forms.Label();
            this.TbInKyuyo = new System.Windows.Forms.TextBox();
            this.TbSyotokuKyuyo = new System.Windows.Forms.TextBox();
            this.TbKyuyoKojyoGokei = new System.Windows.Forms.TextBox();
            this.TbKyuyoGensenTyo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.TbKojyoHaigu = new System.Windows.Forms.TextBox();
            this.TbKojyoSyakai = new System.Windows.Forms.TextBox();
            this.TbKojyoSeme = new System.Windows.Forms.TextBox();
            this.TbKojyoJisin = new System.Windows.Forms.TextBox();
            this.TbJyutakuKariireKojyo = new System.Windows.Forms.TextBox();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RbHaigu2Old = new System.Windows.Forms.RadioButton();
            this.RbHaigu0Yes = new System.Windows.Forms.RadioButton();
            this.RbHaigu1No = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.NumFuyoBeParent = new System.Windows.Forms.NumericUpDown();
            this.NumFuyoDoParen = new System.Windows.Forms.NumericUpDown();
            this.NumFuyoTokutei = new System.Windows.Forms.NumericUpDown();
            this.NumFuyoIppan = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.NumSyogaiDoToku = new System.Windows.Forms.NumericUpDown();
            this.NumSyogaiToku = new System.Windows.Forms.NumericUpDown();
            this.NumSyogaiIppan = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.RbHonnin3Student = new System.Windows.Forms.RadioButton();
            this.RbHonnin2HitoriOya = new System.Windows.Forms.RadioButton();
            this.RbHonnin1Kafu = new System.Windows.Forms.RadioButton();
            this.RbHonnin0Normal = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.TbHaiguSyotoku = new System.Windows.Forms.TextBox();
            this.TbNewSemeHoken = new System.Windows.Forms.TextBox();
            this.TbOldSemeHoken = new System.Windows.Forms.TextBox();
            this.TbHokenKaigo = new System.Windows.Forms.TextBox();
            this.TbNewKojinNenkin = new System.Windows.Forms.TextBox();
            this.TbOldKojinNenkin = new System.Windows.Forms.TextBox();
            this.TbTyokiSongai = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.NumFuyoChild = new System.Windows.Forms.NumericUpDown();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumFuyoBeParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumFuyoDoParen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumFuyoTokutei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumFuyoIppan)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumSyogaiDoToku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSyogaiToku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSyogaiIppan)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumFuyoChild)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "支払金額";
            // 
            // TbInKyuyo
            // 
            this.TbInKyuyo.Location = new System.Drawing.Point(16, 34);
            this.TbInKyuyo.Name = "TbInKyuyo";
            this.TbInKyuyo.Size = new System.Drawing.Size(74, 19);
            this.TbInKyuyo.TabIndex = 0;
            this.TbInKyuyo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbInKyuyo.Leave += new System.EventHandler(this.TbInKyuyo_Leave);
            // 
            // TbSyotokuKyuyo
            // 
            this.TbSyotokuKyuyo.Location = new System.Drawing.Point(96, 34);
            this.TbSyotokuKyuyo.Name = "TbSyotokuKyuyo";
            this.TbSyotokuKyuyo.Size = new System.Drawing.Size(74, 19);
            this.TbSyotokuKyuyo.TabIndex = 1;
            this.TbSyotokuKyuyo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbSyotokuKyuyo.Leave += new System.EventHandler(this.TbSyotokuKyuyo_Leave);
            // 
            // TbKyuyoKojyoGokei
            // 
            this.TbKyuyoKojyoGokei.Location = new System.Drawing.Point(176, 34);
            this.TbKyuyoKojyoGokei.Name = "TbKyuyoKojyoGokei";
            this.TbKyuyoKojyoGokei.Size = new System.Drawing.Size(74, 19);
            this.TbKyuyoKojyoGokei.TabIndex = 2;
            this.TbKyuyoKojyoGokei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKyuyoKojyoGokei.Leave += new System.EventHandler(this.TbKyuyoKojyoGokei_Leave);
            // 
            // TbKyuyoGensenTyo
            // 
            this.TbKyuyoGensenTyo.Location = new System.Drawing.Point(256, 34);
            this.TbKyuyoGensenTyo.Name = "TbKyuyoGensenTyo";
            this.TbKyuyoGensenTyo.Size = new System.Drawing.Size(74, 19);
            this.TbKyuyoGensenTyo.TabIndex = 3;
            this.TbKyuyoGensenTyo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKyuyoGensenTyo.Leave += new System.EventHandler(this.TbKyuyoGensenTyo_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(94, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 24);
            this.label2.TabIndex = 100;
            this.label2.Text = "給与所得\r\n控除後の金額";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(174, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 24);
            this.label3.TabIndex = 101;
            this.label3.Text = "所得控除の\r\n額の合計額";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(254, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 102;
            this.label4.Text = "源泉徴収税額";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(156, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 24);
            this.label5.TabIndex = 103;
            this.label5.Text = "配偶者特別\r\n控除の額";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 192);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 24);
            this.label6.TabIndex = 111;
            this.label6.Text = "社会保険料等\r\nの金額";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(94, 192);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 24);
            this.label7.TabIndex = 112;
            this.label7.Text = "生命保険料\r\nの控除額";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(174, 192);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 24);
            this.label8.TabIndex = 113;
            this.label8.Text = "地震保険料\r\nの控除額";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(254, 192);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 24);
            this.label9.TabIndex = 114;
            this.label9.Text = "住宅借入金等\r\n特別控除の額";
            // 
            // TbKojyoHaigu
            // 
            this.TbKojyoHaigu.Location = new System.Drawing.Point(238, 15);
            this.TbKojyoHaigu.Name = "TbKojyoHaigu";
            this.TbKojyoHaigu.Size = new System.Drawing.Size(74, 19);
            this.TbKojyoHaigu.TabIndex = 8;
            this.TbKojyoHaigu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKojyoHaigu.Leave += new System.EventHandler(this.TbKojyoHaigu_Leave);
            // 
            // TbKojyoSyakai
            // 
            this.TbKojyoSyakai.Location = new System.Drawing.Point(16, 219);
            this.TbKojyoSyakai.Name = "TbKojyoSyakai";
            this.TbKojyoSyakai.Size = new System.Drawing.Size(74, 19);
            this.TbKojyoSyakai.TabIndex = 7;
            this.TbKojyoSyakai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKojyoSyakai.Leave += new System.EventHandler(this.TbKojyoSyakai_Leave);
            // 
            // TbKojyoSeme
            // 
            this.TbKojyoSeme.Location = new System.Drawing.Point(96, 219);
            this.TbKojyoSeme.Name = "TbKojyoSeme";
            this.TbKojyoSeme.Size = new System.Drawing.Size(74, 19);
            this.TbKojyoSeme.TabIndex = 8;
            this.TbKojyoSeme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKojyoSeme.Leave += new System.EventHandler(this.TbKojyoSeme_Leave);
            // 
            // TbKojyoJisin
            // 
            this.TbKojyoJisin.Location = new System.Drawing.Point(176, 219);
            this.TbKojyoJisin.Name = "TbKojyoJisin";
            this.TbKojyoJisin.Size = new System.Drawing.Size(74, 19);
            this.TbKojyoJisin.TabIndex = 9;
            this.TbKojyoJisin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKojyoJisin.Leave += new System.EventHandler(this.TbKojyoJisin_Leave);
            // 
            // TbJyutakuKariireKojyo
            // 
            this.TbJyutakuKariireKojyo.Location = new System.Drawing.Point(256, 219);
            this.TbJyutakuKariireKojyo.Name = "TbJyutakuKariireKojyo";
            this.TbJyutakuKariireKojyo.Size = new System.Drawing.Size(74, 19);
            this.TbJyutakuKariireKojyo.TabIndex = 10;
            this.TbJyutakuKariireKojyo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbJyutakuKariireKojyo.Leave += new System.EventHandler(this.TbJyutakuKariireKojyo_Leave);
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(19, 397);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(69, 22);
            this.btnEnter.TabIndex = 20;
            this.btnEnter.Text = "決定(&E)";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.cmndEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(111, 397);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 22);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.cmndCancel);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RbHaigu2Old);
            this.groupBox1.Controls.Add(this.RbHaigu0Yes);
            this.groupBox1.Controls.Add(this.RbHaigu1No);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.TbKojyoHaigu);
            this.groupBox1.Location = new System.Drawing.Point(11, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(318, 42);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "控除対象配偶者";
            // 
            // RbHaigu2Old
            // 
            this.RbHaigu2Old.AutoSize = true;
            this.RbHaigu2Old.Location = new System.Drawing.Point(88, 18);
            this.RbHaigu2Old.Name = "RbHaigu2Old";
            this.RbHaigu2Old.Size = new System.Drawing.Size(47, 16);
            this.RbHaigu2Old.TabIndex = 7;
            this.RbHaigu2Old.TabStop = true;
            this.RbHaigu2Old.Text = "老人";
            this.RbHaigu2Old.UseVisualStyleBackColor = true;
            // 
            // RbHaigu0Yes
            // 
            this.RbHaigu0Yes.AutoSize = true;
            this.RbHaigu0Yes.Location = new System.Drawing.Point(6, 18);
            this.RbHaigu0Yes.Name = "RbHaigu0Yes";
            this.RbHaigu0Yes.Size = new System.Drawing.Size(35, 16);
            this.RbHaigu0Yes.TabIndex = 5;
            this.RbHaigu0Yes.TabStop = true;
            this.RbHaigu0Yes.Text = "有";
            this.RbHaigu0Yes.UseVisualStyleBackColor = true;
            // 
            // RbHaigu1No
            // 
            this.RbHaigu1No.AutoSize = true;
            this.RbHaigu1No.Location = new System.Drawing.Point(47, 18);
            this.RbHaigu1No.Name = "RbHaigu1No";
            this.RbHaigu1No.Size = new System.Drawing.Size(35, 16);
            this.RbHaigu1No.TabIndex = 6;
            this.RbHaigu1No.TabStop = true;
            this.RbHaigu1No.Text = "無";
            this.RbHaigu1No.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.NumFuyoBeParent);
            this.groupBox2.Controls.Add(this.NumFuyoDoParen);
            this.groupBox2.Controls.Add(this.NumFuyoTokutei);
            this.groupBox2.Controls.Add(this.NumFuyoIppan);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Location = new System.Drawing.Point(11, 107);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(318, 35);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "扶養親族の人数";
            // 
            // NumFuyoBeParent
            // 
            this.NumFuyoBeParent.Location = new System.Drawing.Point(282, 13);
            this.NumFuyoBeParent.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.NumFuyoBeParent.Name = "NumFuyoBeParent";
            this.NumFuyoBeParent.Size = new System.Drawing.Size(30, 19);
            this.NumFuyoBeParent.TabIndex = 13;
            this.NumFuyoBeParent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // NumFuyoDoParen
            // 
            this.NumFuyoDoParen.Location = new System.Drawing.Point(194, 13);
            this.NumFuyoDoParen.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.NumFuyoDoParen.Name = "NumFuyoDoParen";
            this.NumFuyoDoParen.Size = new System.Drawing.Size(30, 19);
            this.NumFuyoDoParen.TabIndex = 12;
            this.NumFuyoDoParen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // NumFuyoTokutei
            // 
            this.NumFuyoTokutei.Location = new System.Drawing.Point(100, 13);
            this.NumFuyoTokutei.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.NumFuyoTokutei.Name = "NumFuyoTokutei";
            this.NumFuyoTokutei.Size = new System.Drawing.Size(30, 19);
            this.NumFuyoTokutei.TabIndex = 11;
            this.NumFuyoTokutei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // NumFuyoIppan
            // 
            this.NumFuyoIppan.Location = new System.Drawing.Point(35, 13);
            this.NumFuyoIppan.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.NumFuyoIppan.Name = "NumFuyoIppan";
            this.NumFuyoIppan.Size = new System.Drawing.Size(30, 19);
            this.NumFuyoIppan.TabIndex = 10;
            this.NumFuyoIppan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(227, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 107;
            this.label13.Text = "別居老親";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(136, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 106;
            this.label12.Text = "同居老親";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(71, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 105;
            this.label11.Text = "特定";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 104;
            this.label10.Text = "一般";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.NumSyogaiDoToku);
            this.groupBox3.Controls.Add(this.NumSyogaiToku);
            this.groupBox3.Controls.Add(this.NumSyogaiIppan);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Location = new System.Drawing.Point(11, 148);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(318, 37);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "障害者の人数";
            // 
            // NumSyogaiDoToku
            // 
            this.NumSyogaiDoToku.Location = new System.Drawing.Point(194, 13);
            this.NumSyogaiDoToku.Name = "NumSyogaiDoToku";
            this.NumSyogaiDoToku.Size = new System.Drawing.Size(30, 19);
            this.NumSyogaiDoToku.TabIndex = 17;
            // 
            // NumSyogaiToku
            // 
            this.NumSyogaiToku.Location = new System.Drawing.Point(100, 13);
            this.NumSyogaiToku.Name = "NumSyogaiToku";
            this.NumSyogaiToku.Size = new System.Drawing.Size(30, 19);
            this.NumSyogaiToku.TabIndex = 16;
            // 
            // NumSyogaiIppan
            // 
            this.NumSyogaiIppan.Location = new System.Drawing.Point(35, 13);
            this.NumSyogaiIppan.Name = "NumSyogaiIppan";
            this.NumSyogaiIppan.Size = new System.Drawing.Size(30, 19);
            this.NumSyogaiIppan.TabIndex = 15;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(136, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 110;
            this.label16.Text = "同居特別";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(71, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 109;
            this.label15.Text = "特別";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 108;
            this.label14.Text = "一般";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.RbHonnin3Student);
            this.groupBox4.Controls.Add(this.RbHonnin2HitoriOya);
            this.groupBox4.Controls.Add(this.RbHonnin1Kafu);
            this.groupBox4.Controls.Add(this.RbHonnin0Normal);
            this.groupBox4.Location = new System.Drawing.Point(11, 244);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(82, 98);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "本人";
            // 
            // RbHonnin3Student
            // 
            this.RbHonnin3Student.AutoSize = true;
            this.RbHonnin3Student.Location = new System.Drawing.Point(10, 70);
            this.RbHonnin3Student.Name = "RbHonnin3Student";
            this.RbHonnin3Student.Size = new System.Drawing.Size(71, 16);
            this.RbHonnin3Student.TabIndex = 27;
            this.RbHonnin3Student.TabStop = true;
            this.RbHonnin3Student.Text = "勤労学生";
            this.RbHonnin3Student.UseVisualStyleBackColor = true;
            // 
            // RbHonnin2HitoriOya
            // 
            this.RbHonnin2HitoriOya.AutoSize = true;
            this.RbHonnin2HitoriOya.Location = new System.Drawing.Point(10, 50);
            this.RbHonnin2HitoriOya.Name = "RbHonnin2HitoriOya";
            this.RbHonnin2HitoriOya.Size = new System.Drawing.Size(61, 16);
            this.RbHonnin2HitoriOya.TabIndex = 26;
            this.RbHonnin2HitoriOya.TabStop = true;
            this.RbHonnin2HitoriOya.Text = "ひとり親";
            this.RbHonnin2HitoriOya.UseVisualStyleBackColor = true;
            // 
            // RbHonnin1Kafu
            // 
            this.RbHonnin1Kafu.AutoSize = true;
            this.RbHonnin1Kafu.Location = new System.Drawing.Point(10, 31);
            this.RbHonnin1Kafu.Name = "RbHonnin1Kafu";
            this.RbHonnin1Kafu.Size = new System.Drawing.Size(47, 16);
            this.RbHonnin1Kafu.TabIndex = 25;
            this.RbHonnin1Kafu.TabStop = true;
            this.RbHonnin1Kafu.Text = "寡婦";
            this.RbHonnin1Kafu.UseVisualStyleBackColor = true;
            // 
            // RbHonnin0Normal
            // 
            this.RbHonnin0Normal.AutoSize = true;
            this.RbHonnin0Normal.Location = new System.Drawing.Point(10, 14);
            this.RbHonnin0Normal.Name = "RbHonnin0Normal";
            this.RbHonnin0Normal.Size = new System.Drawing.Size(47, 16);
            this.RbHonnin0Normal.TabIndex = 24;
            this.RbHonnin0Normal.TabStop = true;
            this.RbHonnin0Normal.Text = "一般";
            this.RbHonnin0Normal.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(109, 247);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(99, 12);
            this.label17.TabIndex = 115;
            this.label17.Text = "配偶者の合計所得";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(109, 269);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(111, 12);
            this.label18.TabIndex = 116;
            this.label18.Text = "新生命保険料の金額";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(109, 291);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(111, 12);
            this.label19.TabIndex = 117;
            this.label19.Text = "旧生命保険料の金額";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(109, 313);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(123, 12);
            this.label20.TabIndex = 118;
            this.label20.Text = "介護医療保険料の金額";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(109, 335);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(135, 12);
            this.label21.TabIndex = 119;
            this.label21.Text = "新個人年金保険料の金額";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(109, 357);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(135, 12);
            this.label22.TabIndex = 120;
            this.label22.Text = "旧個人年金保険料の金額";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label23.Location = new System.Drawing.Point(109, 379);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(135, 12);
            this.label23.TabIndex = 121;
            this.label23.Text = "旧長期損害保険料の金額";
            // 
            // TbHaiguSyotoku
            // 
            this.TbHaiguSyotoku.Location = new System.Drawing.Point(256, 244);
            this.TbHaiguSyotoku.Name = "TbHaiguSyotoku";
            this.TbHaiguSyotoku.Size = new System.Drawing.Size(74, 19);
            this.TbHaiguSyotoku.TabIndex = 13;
            this.TbHaiguSyotoku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbHaiguSyotoku.Leave += new System.EventHandler(this.TbHaiguSyotoku_Leave);
            // 
            // TbNewSemeHoken
            // 
            this.TbNewSemeHoken.Location = new System.Drawing.Point(256, 266);
            this.TbNewSemeHoken.Name = "TbNewSemeHoken";
            this.TbNewSemeHoken.Size = new System.Drawing.Size(74, 19);
            this.TbNewSemeHoken.TabIndex = 14;
            this.TbNewSemeHoken.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbNewSemeHoken.Leave += new System.EventHandler(this.TbNewSemeHoken_Leave);
            // 
            // TbOldSemeHoken
            // 
            this.TbOldSemeHoken.Location = new System.Drawing.Point(256, 288);
            this.TbOldSemeHoken.Name = "TbOldSemeHoken";
            this.TbOldSemeHoken.Size = new System.Drawing.Size(74, 19);
            this.TbOldSemeHoken.TabIndex = 15;
            this.TbOldSemeHoken.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbOldSemeHoken.Leave += new System.EventHandler(this.TbOldSemeHoken_Leave);
            // 
            // TbHokenKaigo
            // 
            this.TbHokenKaigo.Location = new System.Drawing.Point(256, 310);
            this.TbHokenKaigo.Name = "TbHokenKaigo";
            this.TbHokenKaigo.Size = new System.Drawing.Size(74, 19);
            this.TbHokenKaigo.TabIndex = 16;
            this.TbHokenKaigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbHokenKaigo.Leave += new System.EventHandler(this.TbHokenKaigo_Leave);
            // 
            // TbNewKojinNenkin
            // 
            this.TbNewKojinNenkin.Location = new System.Drawing.Point(256, 332);
            this.TbNewKojinNenkin.Name = "TbNewKojinNenkin";
            this.TbNewKojinNenkin.Size = new System.Drawing.Size(74, 19);
            this.TbNewKojinNenkin.TabIndex = 17;
            this.TbNewKojinNenkin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbNewKojinNenkin.Leave += new System.EventHandler(this.TbNewKojinNenkin_Leave);
            // 
            // TbOldKojinNenkin
            // 
            this.TbOldKojinNenkin.Location = new System.Drawing.Point(256, 354);
            this.TbOldKojinNenkin.Name = "TbOldKojinNenkin";
            this.TbOldKojinNenkin.Size = new System.Drawing.Size(74, 19);
            this.TbOldKojinNenkin.TabIndex = 18;
            this.TbOldKojinNenkin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbOldKojinNenkin.Leave += new System.EventHandler(this.TbOldKojinNenkin_Leave);
            // 
            // TbTyokiSongai
            // 
            this.TbTyokiSongai.Location = new System.Drawing.Point(256, 376);
            this.TbTyokiSongai.Name = "TbTyokiSongai";
            this.TbTyokiSongai.Size = new System.Drawing.Size(74, 19);
            this.TbTyokiSongai.TabIndex = 19;
            this.TbTyokiSongai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbTyokiSongai.Leave += new System.EventHandler(this.TbTyokiSongai_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(17, 356);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 12;
            this.label24.Text = "16歳未満";
            // 
            // NumFuyoChild
            // 
            this.NumFuyoChild.Location = new System.Drawing.Point(21, 372);
            this.NumFuyoChild.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.NumFuyoChild.Name = "NumFuyoChild";
            this.NumFuyoChild.Size = new System.Drawing.Size(31, 19);
            this.NumFuyoChild.TabIndex = 12;
            this.NumFuyoChild.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FmKyuyo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 426);
            this.Controls.Add(this.NumFuyoChild);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.TbTyokiSongai);
            this.Controls.Add(this.TbOldKojinNenkin);
            this.Controls.Add(this.TbNewKojinNenkin);
            this.Controls.Add(this.TbHokenKaigo);
            this.Controls.Add(this.TbOldSemeHoken);
            this.Controls.Add(this.TbNewSemeHoken);
            this.Controls.Add(this.TbHaiguSyotoku);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.TbJyutakuKariireKojyo);
            this.Controls.Add(this.TbKojyoJisin);
            this.Controls.Add(this.TbKojyoSeme);
            this.Controls.Add(this.TbKojyoSyakai);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TbKyuyoGensenTyo);
            this.Controls.Add(this.TbKyuyoKojyoGokei);
            this.Controls.Add(this.TbSyotokuKyuyo);
            this.Controls.Add(this.TbInKyuyo);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmKyuyo";
            this.Text = "給与所得の源泉徴収票";
            this.Load += new System.EventHandler(this.FmKyuyo_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FmKyuyo_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumFuyoBeParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumFuyoDoParen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumFuyoTokutei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumFuyoIppan)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumSyogaiDoToku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSyogaiToku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSyogaiIppan)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumFuyoChild)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TbInKyuyo;
        private System.Windows.Forms.TextBox TbSyotokuKyuyo;
        private System.Windows.Forms.TextBox TbKyuyoKojyoGokei;
        private System.Windows.Forms.TextBox TbKyuyoGensenTyo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TbKojyoHaigu;
        private System.Windows.Forms.TextBox TbKojyoSyakai;
        private System.Windows.Forms.TextBox TbKojyoSeme;
        private System.Windows.Forms.TextBox TbKojyoJisin;
        private System.Windows.Forms.TextBox TbJyutakuKariireKojyo;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton RbHaigu2Old;
        private System.Windows.Forms.RadioButton RbHaigu0Yes;
        private System.Windows.Forms.RadioButton RbHaigu1No;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown NumFuyoIppan;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown NumFuyoBeParent;
        private System.Windows.Forms.NumericUpDown NumFuyoDoParen;
        private System.Windows.Forms.NumericUpDown NumFuyoTokutei;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown NumSyogaiDoToku;
        private System.Windows.Forms.NumericUpDown NumSyogaiToku;
        private System.Windows.Forms.NumericUpDown NumSyogaiIppan;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton RbHonnin3Student;
        private System.Windows.Forms.RadioButton RbHonnin2HitoriOya;
        private System.Windows.Forms.RadioButton RbHonnin1Kafu;
        private System.Windows.Forms.RadioButton RbHonnin0Normal;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox TbHaiguSyotoku;
        private System.Windows.Forms.TextBox TbNewSemeHoken;
        private System.Windows.Forms.TextBox TbOldSemeHoken;
        private System.Windows.Forms.TextBox TbHokenKaigo;
        private System.Windows.Forms.TextBox TbNewKojinNenkin;
        private System.Windows.Forms.TextBox TbOldKojinNenkin;
        private System.Windows.Forms.TextBox TbTyokiSongai;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown NumFuyoChild;
    }
}
