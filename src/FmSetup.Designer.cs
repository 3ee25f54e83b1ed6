namespace KauteiShinkoku {
    partial class FmSetup {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmSetup));
            this.LblJyumin = new System.Windows.Forms.Label();
            this.LblKenminzei = new System.Windows.Forms.Label();
            this.TbKenminzei = new System.Windows.Forms.TextBox();
            this.LblSiminzei = new System.Windows.Forms.Label();
            this.TbSiminzei = new System.Windows.Forms.TextBox();
            this.LblJyuminKintowari = new System.Windows.Forms.Label();
            this.TbJyuminKintowari = new System.Windows.Forms.TextBox();
            this.LblKokuho = new System.Windows.Forms.Label();
            this.LblCol0 = new System.Windows.Forms.Label();
            this.LblCol1 = new System.Windows.Forms.Label();
            this.LblCol2 = new System.Windows.Forms.Label();
            this.LblCol3 = new System.Windows.Forms.Label();
            this.LblRow0 = new System.Windows.Forms.Label();
            this.TbKokuhoIryozei = new System.Windows.Forms.TextBox();
            this.TbKokuhoIryoKinto = new System.Windows.Forms.TextBox();
            this.TbKokuhoIryoSetai = new System.Windows.Forms.TextBox();
            this.TbKokuhoIryoMax = new System.Windows.Forms.TextBox();
            this.LblRow1 = new System.Windows.Forms.Label();
            this.TbKokuhoKokizei = new System.Windows.Forms.TextBox();
            this.TbKokuhoKokukinto = new System.Windows.Forms.TextBox();
            this.TbKokuhoKokiSetai = new System.Windows.Forms.TextBox();
            this.TbKokuhoKokuMax = new System.Windows.Forms.TextBox();
            this.LblRow2 = new System.Windows.Forms.Label();
            this.TbKokuhoKaigozei = new System.Windows.Forms.TextBox();
            this.TbKokuhoKaigokinto = new System.Windows.Forms.TextBox();
            this.TbKokuhoKaigoSetai = new System.Windows.Forms.TextBox();
            this.TbKokuhoKaigoMax = new System.Windows.Forms.TextBox();
            this.LblRow3 = new System.Windows.Forms.Label();
            this.TbKokiIryoRitu = new System.Windows.Forms.TextBox();
            this.TbKokiIryoKinto = new System.Windows.Forms.TextBox();
            this.TbKokiIryoMax = new System.Windows.Forms.TextBox();
            this.CbKokuminKenko = new System.Windows.Forms.CheckBox();
            this.CbKokuho30per = new System.Windows.Forms.CheckBox();
            this.LblKaigo = new System.Windows.Forms.Label();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.DgbKaigo = new System.Windows.Forms.DataGridView();
            this.ColSyotoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOver = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColKaigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DgbKaigo)).BeginInit();
            this.SuspendLayout();
            // 
            // LblJyumin
            // 
            this.LblJyumin.AutoSize = true;
            this.LblJyumin.Location = new System.Drawing.Point(12, 12);
            this.LblJyumin.Name = "LblJyumin";
            this.LblJyumin.Text = "住民税";
            // 
            // LblKenminzei
            // 
            this.LblKenminzei.AutoSize = true;
            this.LblKenminzei.Location = new System.Drawing.Point(24, 36);
            this.LblKenminzei.Name = "LblKenminzei";
            this.LblKenminzei.Text = "県民税 所得割(%)";
            // 
            // TbKenminzei
            // 
            this.TbKenminzei.Location = new System.Drawing.Point(150, 33);
            this.TbKenminzei.Name = "TbKenminzei";
            this.TbKenminzei.Size = new System.Drawing.Size(74, 19);
            this.TbKenminzei.TabIndex = 0;
            this.TbKenminzei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblSiminzei
            // 
            this.LblSiminzei.AutoSize = true;
            this.LblSiminzei.Location = new System.Drawing.Point(24, 60);
            this.LblSiminzei.Name = "LblSiminzei";
            this.LblSiminzei.Text = "市民税 所得割(%)";
            // 
            // TbSiminzei
            // 
            this.TbSiminzei.Location = new System.Drawing.Point(150, 57);
            this.TbSiminzei.Name = "TbSiminzei";
            this.TbSiminzei.Size = new System.Drawing.Size(74, 19);
            this.TbSiminzei.TabIndex = 1;
            this.TbSiminzei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblJyuminKintowari
            // 
            this.LblJyuminKintowari.AutoSize = true;
            this.LblJyuminKintowari.Location = new System.Drawing.Point(24, 84);
            this.LblJyuminKintowari.Name = "LblJyuminKintowari";
            this.LblJyuminKintowari.Text = "均等割(円)";
            // 
            // TbJyuminKintowari
            // 
            this.TbJyuminKintowari.Location = new System.Drawing.Point(150, 81);
            this.TbJyuminKintowari.Name = "TbJyuminKintowari";
            this.TbJyuminKintowari.Size = new System.Drawing.Size(74, 19);
            this.TbJyuminKintowari.TabIndex = 2;
            this.TbJyuminKintowari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbJyuminKintowari.Leave += new System.EventHandler(this.intTextBox_Leave);
            // 
            // LblKokuho
            // 
            this.LblKokuho.AutoSize = true;
            this.LblKokuho.Location = new System.Drawing.Point(12, 114);
            this.LblKokuho.Name = "LblKokuho";
            this.LblKokuho.Text = "国民健康保険";
            // 
            // LblCol0
            // 
            this.LblCol0.AutoSize = true;
            this.LblCol0.Location = new System.Drawing.Point(150, 114);
            this.LblCol0.Name = "LblCol0";
            this.LblCol0.Text = "所得割(%)";
            // 
            // LblCol1
            // 
            this.LblCol1.AutoSize = true;
            this.LblCol1.Location = new System.Drawing.Point(230, 114);
            this.LblCol1.Name = "LblCol1";
            this.LblCol1.Text = "均等割(円)";
            // 
            // LblCol2
            // 
            this.LblCol2.AutoSize = true;
            this.LblCol2.Location = new System.Drawing.Point(310, 114);
            this.LblCol2.Name = "LblCol2";
            this.LblCol2.Text = "世帯割(円)";
            // 
            // LblCol3
            // 
            this.LblCol3.AutoSize = true;
            this.LblCol3.Location = new System.Drawing.Point(390, 114);
            this.LblCol3.Name = "LblCol3";
            this.LblCol3.Text = "限度額(円)";
            // 
            // LblRow0
            // 
            this.LblRow0.AutoSize = true;
            this.LblRow0.Location = new System.Drawing.Point(24, 141);
            this.LblRow0.Name = "LblRow0";
            this.LblRow0.Text = "医療分";
            // 
            // TbKokuhoIryozei
            // 
            this.TbKokuhoIryozei.Location = new System.Drawing.Point(150, 138);
            this.TbKokuhoIryozei.Name = "TbKokuhoIryozei";
            this.TbKokuhoIryozei.Size = new System.Drawing.Size(74, 19);
            this.TbKokuhoIryozei.TabIndex = 3;
            this.TbKokuhoIryozei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbKokuhoIryoKinto
            // 
            this.TbKokuhoIryoKinto.Location = new System.Drawing.Point(230, 138);
            this.TbKokuhoIryoKinto.Name = "TbKokuhoIryoKinto";
            this.TbKokuhoIryoKinto.Size = new System.Drawing.Size(74, 19);
            this.TbKokuhoIryoKinto.TabIndex = 4;
            this.TbKokuhoIryoKinto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKokuhoIryoKinto.Leave += new System.EventHandler(this.intTextBox_Leave);
            // 
            // TbKokuhoIryoSetai
            // 
            this.TbKokuhoIryoSetai.Location = new System.Drawing.Point(310, 138);
            this.TbKokuhoIryoSetai.Name = "TbKokuhoIryoSetai";
            this.TbKokuhoIryoSetai.Size = new System.Drawing.Size(74, 19);
            this.TbKokuhoIryoSetai.TabIndex = 5;
            this.TbKokuhoIryoSetai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKokuhoIryoSetai.Leave += new System.EventHandler(this.intTextBox_Leave);
            // 
            // TbKokuhoIryoMax
            // 
            this.TbKokuhoIryoMax.Location = new System.Drawing.Point(390, 138);
            this.TbKokuhoIryoMax.Name = "TbKokuhoIryoMax";
            this.TbKokuhoIryoMax.Size = new System.Drawing.Size(74, 19);
            this.TbKokuhoIryoMax.TabIndex = 6;
            this.TbKokuhoIryoMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKokuhoIryoMax.Leave += new System.EventHandler(this.intTextBox_Leave);
            // 
            // LblRow1
            // 
            this.LblRow1.AutoSize = true;
            this.LblRow1.Location = new System.Drawing.Point(24, 165);
            this.LblRow1.Name = "LblRow1";
            this.LblRow1.Text = "後期高齢者支援金分";
            // 
            // TbKokuhoKokizei
            // 
            this.TbKokuhoKokizei.Location = new System.Drawing.Point(150, 162);
            this.TbKokuhoKokizei.Name = "TbKokuhoKokizei";
            this.TbKokuhoKokizei.Size = new System.Drawing.Size(74, 19);
            this.TbKokuhoKokizei.TabIndex = 7;
            this.TbKokuhoKokizei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbKokuhoKokukinto
            // 
            this.TbKokuhoKokukinto.Location = new System.Drawing.Point(230, 162);
            this.TbKokuhoKokukinto.Name = "TbKokuhoKokukinto";
            this.TbKokuhoKokukinto.Size = new System.Drawing.Size(74, 19);
            this.TbKokuhoKokukinto.TabIndex = 8;
            this.TbKokuhoKokukinto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKokuhoKokukinto.Leave += new System.EventHandler(this.intTextBox_Leave);
            // 
            // TbKokuhoKokiSetai
            // 
            this.TbKokuhoKokiSetai.Location = new System.Drawing.Point(310, 162);
            this.TbKokuhoKokiSetai.Name = "TbKokuhoKokiSetai";
            this.TbKokuhoKokiSetai.Size = new System.Drawing.Size(74, 19);
            this.TbKokuhoKokiSetai.TabIndex = 9;
            this.TbKokuhoKokiSetai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKokuhoKokiSetai.Leave += new System.EventHandler(this.intTextBox_Leave);
            // 
            // TbKokuhoKokuMax
            // 
            this.TbKokuhoKokuMax.Location = new System.Drawing.Point(390, 162);
            this.TbKokuhoKokuMax.Name = "TbKokuhoKokuMax";
            this.TbKokuhoKokuMax.Size = new System.Drawing.Size(74, 19);
            this.TbKokuhoKokuMax.TabIndex = 10;
            this.TbKokuhoKokuMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKokuhoKokuMax.Leave += new System.EventHandler(this.intTextBox_Leave);
            // 
            // LblRow2
            // 
            this.LblRow2.AutoSize = true;
            this.LblRow2.Location = new System.Drawing.Point(24, 189);
            this.LblRow2.Name = "LblRow2";
            this.LblRow2.Text = "介護分";
            // 
            // TbKokuhoKaigozei
            // 
            this.TbKokuhoKaigozei.Location = new System.Drawing.Point(150, 186);
            this.TbKokuhoKaigozei.Name = "TbKokuhoKaigozei";
            this.TbKokuhoKaigozei.Size = new System.Drawing.Size(74, 19);
            this.TbKokuhoKaigozei.TabIndex = 11;
            this.TbKokuhoKaigozei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbKokuhoKaigokinto
            // 
            this.TbKokuhoKaigokinto.Location = new System.Drawing.Point(230, 186);
            this.TbKokuhoKaigokinto.Name = "TbKokuhoKaigokinto";
            this.TbKokuhoKaigokinto.Size = new System.Drawing.Size(74, 19);
            this.TbKokuhoKaigokinto.TabIndex = 12;
            this.TbKokuhoKaigokinto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKokuhoKaigokinto.Leave += new System.EventHandler(this.intTextBox_Leave);
            // 
            // TbKokuhoKaigoSetai
            // 
            this.TbKokuhoKaigoSetai.Location = new System.Drawing.Point(310, 186);
            this.TbKokuhoKaigoSetai.Name = "TbKokuhoKaigoSetai";
            this.TbKokuhoKaigoSetai.Size = new System.Drawing.Size(74, 19);
            this.TbKokuhoKaigoSetai.TabIndex = 13;
            this.TbKokuhoKaigoSetai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKokuhoKaigoSetai.Leave += new System.EventHandler(this.intTextBox_Leave);
            // 
            // TbKokuhoKaigoMax
            // 
            this.TbKokuhoKaigoMax.Location = new System.Drawing.Point(390, 186);
            this.TbKokuhoKaigoMax.Name = "TbKokuhoKaigoMax";
            this.TbKokuhoKaigoMax.Size = new System.Drawing.Size(74, 19);
            this.TbKokuhoKaigoMax.TabIndex = 14;
            this.TbKokuhoKaigoMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKokuhoKaigoMax.Leave += new System.EventHandler(this.intTextBox_Leave);
            // 
            // LblRow3
            // 
            this.LblRow3.AutoSize = true;
            this.LblRow3.Location = new System.Drawing.Point(24, 213);
            this.LblRow3.Name = "LblRow3";
            this.LblRow3.Text = "後期高齢者医療";
            // 
            // TbKokiIryoRitu
            // 
            this.TbKokiIryoRitu.Location = new System.Drawing.Point(150, 210);
            this.TbKokiIryoRitu.Name = "TbKokiIryoRitu";
            this.TbKokiIryoRitu.Size = new System.Drawing.Size(74, 19);
            this.TbKokiIryoRitu.TabIndex = 15;
            this.TbKokiIryoRitu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TbKokiIryoKinto
            // 
            this.TbKokiIryoKinto.Location = new System.Drawing.Point(230, 210);
            this.TbKokiIryoKinto.Name = "TbKokiIryoKinto";
            this.TbKokiIryoKinto.Size = new System.Drawing.Size(74, 19);
            this.TbKokiIryoKinto.TabIndex = 16;
            this.TbKokiIryoKinto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKokiIryoKinto.Leave += new System.EventHandler(this.intTextBox_Leave);
            // 
            // TbKokiIryoMax
            // 
            this.TbKokiIryoMax.Location = new System.Drawing.Point(390, 210);
            this.TbKokiIryoMax.Name = "TbKokiIryoMax";
            this.TbKokiIryoMax.Size = new System.Drawing.Size(74, 19);
            this.TbKokiIryoMax.TabIndex = 17;
            this.TbKokiIryoMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKokiIryoMax.Leave += new System.EventHandler(this.intTextBox_Leave);
            // 
            // CbKokuminKenko
            // 
            this.CbKokuminKenko.AutoSize = true;
            this.CbKokuminKenko.Location = new System.Drawing.Point(24, 240);
            this.CbKokuminKenko.Name = "CbKokuminKenko";
            this.CbKokuminKenko.TabIndex = 18;
            this.CbKokuminKenko.Text = "国民健康保険に加入";
            this.CbKokuminKenko.UseVisualStyleBackColor = true;
            // 
            // CbKokuho30per
            // 
            this.CbKokuho30per.AutoSize = true;
            this.CbKokuho30per.Location = new System.Drawing.Point(24, 264);
            this.CbKokuho30per.Name = "CbKokuho30per";
            this.CbKokuho30per.TabIndex = 19;
            this.CbKokuho30per.Text = "給与所得を30%で算定";
            this.CbKokuho30per.UseVisualStyleBackColor = true;
            // 
            // LblKaigo
            // 
            this.LblKaigo.AutoSize = true;
            this.LblKaigo.Location = new System.Drawing.Point(480, 12);
            this.LblKaigo.Name = "LblKaigo";
            this.LblKaigo.Text = "介護保険料(所得段階)";
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(24, 300);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(69, 22);
            this.btnEnter.TabIndex = 21;
            this.btnEnter.Text = "決定(&E)";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.cmndEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(111, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 22);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.cmndCancel);
            // 
            // DgbKaigo
            // 
            this.DgbKaigo.AllowUserToAddRows = false;
            this.DgbKaigo.AllowUserToDeleteRows = false;
            this.DgbKaigo.AllowUserToResizeRows = false;
            this.DgbKaigo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgbKaigo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSyotoku,
            this.ColOver,
            this.ColKaigo});
            this.DgbKaigo.Location = new System.Drawing.Point(480, 33);
            this.DgbKaigo.Name = "DgbKaigo";
            this.DgbKaigo.RowHeadersVisible = false;
            this.DgbKaigo.RowTemplate.Height = 21;
            this.DgbKaigo.Size = new System.Drawing.Size(243, 296);
            this.DgbKaigo.TabIndex = 20;
            this.DgbKaigo.CurrentCellDirtyStateChanged += new System.EventHandler(this.DgbKaigo_CurrentCellDirtyStateChanged);
            // 
            // ColSyotoku
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSyotoku.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColSyotoku.HeaderText = "所得";
            this.ColSyotoku.Name = "ColSyotoku";
            this.ColSyotoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSyotoku.Width = 100;
            // 
            // ColOver
            // 
            this.ColOver.HeaderText = "以上";
            this.ColOver.Name = "ColOver";
            this.ColOver.Width = 40;
            // 
            // ColKaigo
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColKaigo.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColKaigo.HeaderText = "介護保険料";
            this.ColKaigo.Name = "ColKaigo";
            this.ColKaigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColKaigo.Width = 100;
            // 
            // FmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 340);
            this.Controls.Add(this.DgbKaigo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.LblKaigo);
            this.Controls.Add(this.CbKokuho30per);
            this.Controls.Add(this.CbKokuminKenko);
            this.Controls.Add(this.TbKokiIryoMax);
            this.Controls.Add(this.TbKokiIryoKinto);
            this.Controls.Add(this.TbKokiIryoRitu);
            this.Controls.Add(this.LblRow3);
            this.Controls.Add(this.TbKokuhoKaigoMax);
            this.Controls.Add(this.TbKokuhoKaigoSetai);
            this.Controls.Add(this.TbKokuhoKaigokinto);
            this.Controls.Add(this.TbKokuhoKaigozei);
            this.Controls.Add(this.LblRow2);
            this.Controls.Add(this.TbKokuhoKokuMax);
            this.Controls.Add(this.TbKokuhoKokiSetai);
            this.Controls.Add(this.TbKokuhoKokukinto);
            this.Controls.Add(this.TbKokuhoKokizei);
            this.Controls.Add(this.LblRow1);
            this.Controls.Add(this.TbKokuhoIryoMax);
            this.Controls.Add(this.TbKokuhoIryoSetai);
            this.Controls.Add(this.TbKokuhoIryoKinto);
            this.Controls.Add(this.TbKokuhoIryozei);
            this.Controls.Add(this.LblRow0);
            this.Controls.Add(this.LblCol3);
            this.Controls.Add(this.LblCol2);
            this.Controls.Add(this.LblCol1);
            this.Controls.Add(this.LblCol0);
            this.Controls.Add(this.LblKokuho);
            this.Controls.Add(this.TbJyuminKintowari);
            this.Controls.Add(this.LblJyuminKintowari);
            this.Controls.Add(this.TbSiminzei);
            this.Controls.Add(this.LblSiminzei);
            this.Controls.Add(this.TbKenminzei);
            this.Controls.Add(this.LblKenminzei);
            this.Controls.Add(this.LblJyumin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmSetup";
            this.Text = "設定";
            this.Load += new System.EventHandler(this.FmSetup_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FmSetup_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.DgbKaigo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Label LblJyumin;
        private System.Windows.Forms.Label LblKenminzei;
        private System.Windows.Forms.TextBox TbKenminzei;
        private System.Windows.Forms.Label LblSiminzei;
        private System.Windows.Forms.TextBox TbSiminzei;
        private System.Windows.Forms.Label LblJyuminKintowari;
        private System.Windows.Forms.TextBox TbJyuminKintowari;
        private System.Windows.Forms.Label LblKokuho;
        private System.Windows.Forms.Label LblCol0;
        private System.Windows.Forms.Label LblCol1;
        private System.Windows.Forms.Label LblCol2;
        private System.Windows.Forms.Label LblCol3;
        private System.Windows.Forms.Label LblRow0;
        private System.Windows.Forms.TextBox TbKokuhoIryozei;
        private System.Windows.Forms.TextBox TbKokuhoIryoKinto;
        private System.Windows.Forms.TextBox TbKokuhoIryoSetai;
        private System.Windows.Forms.TextBox TbKokuhoIryoMax;
        private System.Windows.Forms.Label LblRow1;
        private System.Windows.Forms.TextBox TbKokuhoKokizei;
        private System.Windows.Forms.TextBox TbKokuhoKokukinto;
        private System.Windows.Forms.TextBox TbKokuhoKokiSetai;
        private System.Windows.Forms.TextBox TbKokuhoKokuMax;
        private System.Windows.Forms.Label LblRow2;
        private System.Windows.Forms.TextBox TbKokuhoKaigozei;
        private System.Windows.Forms.TextBox TbKokuhoKaigokinto;
        private System.Windows.Forms.TextBox TbKokuhoKaigoSetai;
        private System.Windows.Forms.TextBox TbKokuhoKaigoMax;
        private System.Windows.Forms.Label LblRow3;
        private System.Windows.Forms.TextBox TbKokiIryoRitu;
        private System.Windows.Forms.TextBox TbKokiIryoKinto;
        private System.Windows.Forms.TextBox TbKokiIryoMax;
        private System.Windows.Forms.CheckBox CbKokuminKenko;
        private System.Windows.Forms.CheckBox CbKokuho30per;
        private System.Windows.Forms.Label LblKaigo;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView DgbKaigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSyotoku;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColOver;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKaigo;
    }
}
