namespace KauteiShinkoku
{
    partial class FmSinkokuB
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmSinkokuB));
            this.DgbSinkokuB = new System.Windows.Forms.DataGridView();
            this.item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Syunyu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gensen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hoken1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DgbSinkokuB)).BeginInit();
            this.SuspendLayout();
            // 
            // DgbSinkokuB
            // 
            this.DgbSinkokuB.AllowUserToAddRows = false;
            this.DgbSinkokuB.AllowUserToDeleteRows = false;
            this.DgbSinkokuB.AllowUserToResizeColumns = false;
            this.DgbSinkokuB.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgbSinkokuB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgbSinkokuB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgbSinkokuB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item,
            this.Syunyu,
            this.Gensen,
            this.Hoken1,
            this.price1});
            this.DgbSinkokuB.Location = new System.Drawing.Point(12, 12);
            this.DgbSinkokuB.Name = "DgbSinkokuB";
            this.DgbSinkokuB.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgbSinkokuB.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DgbSinkokuB.RowHeadersVisible = false;
            this.DgbSinkokuB.RowTemplate.Height = 21;
            this.DgbSinkokuB.Size = new System.Drawing.Size(476, 257);
            this.DgbSinkokuB.TabIndex = 0;
            // 
            // item
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.item.DefaultCellStyle = dataGridViewCellStyle3;
            this.item.HeaderText = "種類";
            this.item.Name = "item";
            this.item.ReadOnly = true;
            this.item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.item.Width = 80;
            // 
            // Syunyu
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Syunyu.DefaultCellStyle = dataGridViewCellStyle4;
            this.Syunyu.HeaderText = "収入";
            this.Syunyu.Name = "Syunyu";
            this.Syunyu.ReadOnly = true;
            this.Syunyu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Gensen
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Gensen.DefaultCellStyle = dataGridViewCellStyle5;
            this.Gensen.HeaderText = "源泉徴収";
            this.Gensen.Name = "Gensen";
            this.Gensen.ReadOnly = true;
            this.Gensen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Gensen.Width = 80;
            // 
            // Hoken1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Hoken1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Hoken1.HeaderText = "保険種類";
            this.Hoken1.Name = "Hoken1";
            this.Hoken1.ReadOnly = true;
            this.Hoken1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Hoken1.Width = 130;
            // 
            // price1
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.price1.DefaultCellStyle = dataGridViewCellStyle7;
            this.price1.HeaderText = "保険料";
            this.price1.Name = "price1";
            this.price1.ReadOnly = true;
            this.price1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.price1.Width = 80;
            // 
            // FmSinkokuB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 276);
            this.Controls.Add(this.DgbSinkokuB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmSinkokuB";
            this.Text = "確定申告書 第二表";
            this.Load += new System.EventHandler(this.FmSinkokuB_Load);
            this.Shown += new System.EventHandler(this.FmSinkokuB_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FmSinkokuB_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.DgbSinkokuB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView DgbSinkokuB;
        private System.Windows.Forms.DataGridViewTextBoxColumn item;
        private System.Windows.Forms.DataGridViewTextBoxColumn Syunyu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gensen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hoken1;
        private System.Windows.Forms.DataGridViewTextBoxColumn price1;
    }
}
