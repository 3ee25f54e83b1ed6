namespace KauteiShinkoku
{
    partial class FmJyumin
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmJyumin));
            this.DgbJyumin = new System.Windows.Forms.DataGridView();
            this.InName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KojyoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KojyoPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SiminName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Siminprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KenminName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KenminPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DgbJyumin)).BeginInit();
            this.SuspendLayout();
            // 
            // DgbJyumin
            // 
            this.DgbJyumin.AllowUserToAddRows = false;
            this.DgbJyumin.AllowUserToDeleteRows = false;
            this.DgbJyumin.AllowUserToResizeColumns = false;
            this.DgbJyumin.AllowUserToResizeRows = false;
            this.DgbJyumin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgbJyumin.ColumnHeadersVisible = false;
            this.DgbJyumin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InName,
            this.InPrice,
            this.KojyoName,
            this.KojyoPrice,
            this.SiminName,
            this.Siminprice,
            this.KenminName,
            this.KenminPrice});
            this.DgbJyumin.Location = new System.Drawing.Point(12, 12);
            this.DgbJyumin.Name = "DgbJyumin";
            this.DgbJyumin.ReadOnly = true;
            this.DgbJyumin.RowHeadersVisible = false;
            this.DgbJyumin.RowTemplate.Height = 21;
            this.DgbJyumin.Size = new System.Drawing.Size(704, 172);
            this.DgbJyumin.TabIndex = 0;
            this.DgbJyumin.TabStop = false;
            // 
            // InName
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.InName.DefaultCellStyle = dataGridViewCellStyle1;
            this.InName.HeaderText = "Column1";
            this.InName.Name = "InName";
            this.InName.ReadOnly = true;
            this.InName.Width = 70;
            // 
            // InPrice
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.InPrice.DefaultCellStyle = dataGridViewCellStyle2;
            this.InPrice.HeaderText = "Column1";
            this.InPrice.Name = "InPrice";
            this.InPrice.ReadOnly = true;
            this.InPrice.Width = 90;
            // 
            // KojyoName
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.KojyoName.DefaultCellStyle = dataGridViewCellStyle3;
            this.KojyoName.HeaderText = "Column1";
            this.KojyoName.Name = "KojyoName";
            this.KojyoName.ReadOnly = true;
            this.KojyoName.Width = 70;
            // 
            // KojyoPrice
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.KojyoPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.KojyoPrice.HeaderText = "Column1";
            this.KojyoPrice.Name = "KojyoPrice";
            this.KojyoPrice.ReadOnly = true;
            this.KojyoPrice.Width = 70;
            // 
            // SiminName
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SiminName.DefaultCellStyle = dataGridViewCellStyle5;
            this.SiminName.HeaderText = "Column1";
            this.SiminName.Name = "SiminName";
            this.SiminName.ReadOnly = true;
            this.SiminName.Width = 130;
            // 
            // Siminprice
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Siminprice.DefaultCellStyle = dataGridViewCellStyle6;
            this.Siminprice.HeaderText = "Column1";
            this.Siminprice.Name = "Siminprice";
            this.Siminprice.ReadOnly = true;
            this.Siminprice.Width = 70;
            // 
            // KenminName
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.KenminName.DefaultCellStyle = dataGridViewCellStyle7;
            this.KenminName.HeaderText = "Column1";
            this.KenminName.Name = "KenminName";
            this.KenminName.ReadOnly = true;
            this.KenminName.Width = 130;
            // 
            // KenminPrice
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.KenminPrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.KenminPrice.HeaderText = "Column1";
            this.KenminPrice.Name = "KenminPrice";
            this.KenminPrice.ReadOnly = true;
            this.KenminPrice.Width = 70;
            // 
            // FmJyumin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 192);
            this.Controls.Add(this.DgbJyumin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmJyumin";
            this.Text = "住民税 明細";
            this.Load += new System.EventHandler(this.FmJyumin_Load);
            this.Shown += new System.EventHandler(this.FmJyumin_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FmJyumin_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.DgbJyumin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView DgbJyumin;
        private System.Windows.Forms.DataGridViewTextBoxColumn InName;
        private System.Windows.Forms.DataGridViewTextBoxColumn InPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn KojyoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn KojyoPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SiminName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Siminprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn KenminName;
        private System.Windows.Forms.DataGridViewTextBoxColumn KenminPrice;
    }
}
