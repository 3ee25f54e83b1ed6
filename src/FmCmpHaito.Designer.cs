namespace KauteiShinkoku
{
    partial class FmCmpHaito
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmCmpHaito));
            this.DgbHaitoZei = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Syotokuzei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jyuuminzei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DgbHaitoZei)).BeginInit();
            this.SuspendLayout();
            // 
            // DgbHaitoZei
            // 
            this.DgbHaitoZei.AllowUserToAddRows = false;
            this.DgbHaitoZei.AllowUserToDeleteRows = false;
            this.DgbHaitoZei.AllowUserToResizeColumns = false;
            this.DgbHaitoZei.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgbHaitoZei.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgbHaitoZei.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgbHaitoZei.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item,
            this.Syotokuzei,
            this.jyuuminzei});
            this.DgbHaitoZei.Location = new System.Drawing.Point(12, 12);
            this.DgbHaitoZei.Name = "DgbHaitoZei";
            this.DgbHaitoZei.ReadOnly = true;
            this.DgbHaitoZei.RowHeadersVisible = false;
            this.DgbHaitoZei.RowTemplate.Height = 21;
            this.DgbHaitoZei.Size = new System.Drawing.Size(306, 149);
            this.DgbHaitoZei.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 164);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            // 
            // item
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.item.DefaultCellStyle = dataGridViewCellStyle2;
            this.item.HeaderText = "";
            this.item.Name = "item";
            this.item.ReadOnly = true;
            this.item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Syotokuzei
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Syotokuzei.DefaultCellStyle = dataGridViewCellStyle3;
            this.Syotokuzei.HeaderText = "確定申告する";
            this.Syotokuzei.Name = "Syotokuzei";
            this.Syotokuzei.ReadOnly = true;
            this.Syotokuzei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // jyuuminzei
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.jyuuminzei.DefaultCellStyle = dataGridViewCellStyle4;
            this.jyuuminzei.HeaderText = "確定申告しない";
            this.jyuuminzei.Name = "jyuuminzei";
            this.jyuuminzei.ReadOnly = true;
            this.jyuuminzei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FmCmpHaito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 182);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DgbHaitoZei);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmCmpHaito";
            this.Text = "配当 比較";
            this.Load += new System.EventHandler(this.FmCmpHaito_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FmCmpHaito_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.DgbHaitoZei)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView DgbHaitoZei;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn item;
        private System.Windows.Forms.DataGridViewTextBoxColumn Syotokuzei;
        private System.Windows.Forms.DataGridViewTextBoxColumn jyuuminzei;
    }
}
