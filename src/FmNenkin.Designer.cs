using System.Drawing;
using System.Windows.Forms;

namespace KauteiShinkoku
{
    partial class FmNenkin
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Label label1;
        private Label label2;
        private TextBox TbInRoreiNenkin;
        private TextBox TbRoreiNenkGensenSyo;
        private Button btnEnter;
        private Button btnCancel;
        private Button btnCompare;
        private Label label4;
        private TextBox TbInZatu;
        private CheckBox CbKakuteiSinkoku;
        private TextBox TbInKigyoNenkin;
        private TextBox TbKigyoNenkGensenSyo;
        private Label label5;
        private TextBox TbSyotokuZatu;
        private Label label7;
        private TextBox TbZatuGensenSyo;
        private Label label6;
        private Label label8;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmNenkin));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TbInRoreiNenkin = new System.Windows.Forms.TextBox();
            this.TbRoreiNenkGensenSyo = new System.Windows.Forms.TextBox();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnCompare = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.TbInZatu = new System.Windows.Forms.TextBox();
            this.CbKakuteiSinkoku = new System.Windows.Forms.CheckBox();
            this.TbInKigyoNenkin = new System.Windows.Forms.TextBox();
            this.TbKigyoNenkGensenSyo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TbSyotokuZatu = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TbZatuGensenSyo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 121;
            this.label1.Text = "支払金額";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 112;
            this.label2.Text = "源泉徴収税額";
            // 
            // TbInRoreiNenkin
            // 
            this.TbInRoreiNenkin.Location = new System.Drawing.Point(130, 38);
            this.TbInRoreiNenkin.Name = "TbInRoreiNenkin";
            this.TbInRoreiNenkin.Size = new System.Drawing.Size(72, 19);
            this.TbInRoreiNenkin.TabIndex = 0;
            this.TbInRoreiNenkin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbInRoreiNenkin.Leave += new System.EventHandler(this.TbInRoreiNenkin_Leave);
            // 
            // TbRoreiNenkGensenSyo
            // 
            this.TbRoreiNenkGensenSyo.Location = new System.Drawing.Point(130, 60);
            this.TbRoreiNenkGensenSyo.Name = "TbRoreiNenkGensenSyo";
            this.TbRoreiNenkGensenSyo.Size = new System.Drawing.Size(72, 19);
            this.TbRoreiNenkGensenSyo.TabIndex = 1;
            this.TbRoreiNenkGensenSyo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbRoreiNenkGensenSyo.Leave += new System.EventHandler(this.TbRoreiNenkGensenSyo_Leave);
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(178, 186);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(60, 24);
            this.btnEnter.TabIndex = 10;
            this.btnEnter.Text = "決定(&E)";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.cmndEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(242, 186);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 24);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.cmndCancel);
            // 
            // btnCompare
            // 
            this.btnCompare.Location = new System.Drawing.Point(114, 186);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(60, 24);
            this.btnCompare.TabIndex = 9;
            this.btnCompare.Text = "比較(&H)";
            this.btnCompare.UseVisualStyleBackColor = true;
            this.btnCompare.Click += new System.EventHandler(this.cmndCompare);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 12);
            this.label4.TabIndex = 101;
            this.label4.Text = "所得の金額";
            // 
            // TbInZatu
            // 
            this.TbInZatu.Location = new System.Drawing.Point(130, 118);
            this.TbInZatu.Name = "TbInZatu";
            this.TbInZatu.ReadOnly = true;
            this.TbInZatu.Size = new System.Drawing.Size(72, 19);
            this.TbInZatu.TabIndex = 5;
            this.TbInZatu.TabStop = false;
            this.TbInZatu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CbKakuteiSinkoku
            // 
            this.CbKakuteiSinkoku.AutoSize = true;
            this.CbKakuteiSinkoku.Location = new System.Drawing.Point(3, 191);
            this.CbKakuteiSinkoku.Name = "CbKakuteiSinkoku";
            this.CbKakuteiSinkoku.Size = new System.Drawing.Size(106, 16);
            this.CbKakuteiSinkoku.TabIndex = 8;
            this.CbKakuteiSinkoku.Text = "確定申告する(&K)";
            this.CbKakuteiSinkoku.UseVisualStyleBackColor = true;
            // 
            // TbInKigyoNenkin
            // 
            this.TbInKigyoNenkin.Location = new System.Drawing.Point(221, 38);
            this.TbInKigyoNenkin.Name = "TbInKigyoNenkin";
            this.TbInKigyoNenkin.Size = new System.Drawing.Size(72, 19);
            this.TbInKigyoNenkin.TabIndex = 3;
            this.TbInKigyoNenkin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbInKigyoNenkin.Leave += new System.EventHandler(this.TbInKigyoNenkin_Leave);
            // 
            // TbKigyoNenkGensenSyo
            // 
            this.TbKigyoNenkGensenSyo.Location = new System.Drawing.Point(221, 60);
            this.TbKigyoNenkGensenSyo.Name = "TbKigyoNenkGensenSyo";
            this.TbKigyoNenkGensenSyo.Size = new System.Drawing.Size(72, 19);
            this.TbKigyoNenkGensenSyo.TabIndex = 4;
            this.TbKigyoNenkGensenSyo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbKigyoNenkGensenSyo.Leave += new System.EventHandler(this.TbKigyoNenkGensenSyo_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 107;
            this.label5.Text = "支払金額合計";
            // 
            // TbSyotokuZatu
            // 
            this.TbSyotokuZatu.Location = new System.Drawing.Point(130, 140);
            this.TbSyotokuZatu.Name = "TbSyotokuZatu";
            this.TbSyotokuZatu.ReadOnly = true;
            this.TbSyotokuZatu.Size = new System.Drawing.Size(72, 19);
            this.TbSyotokuZatu.TabIndex = 6;
            this.TbSyotokuZatu.TabStop = false;
            this.TbSyotokuZatu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 165);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 110;
            this.label7.Text = "源泉徴収税額";
            // 
            // TbZatuGensenSyo
            // 
            this.TbZatuGensenSyo.Location = new System.Drawing.Point(130, 162);
            this.TbZatuGensenSyo.Name = "TbZatuGensenSyo";
            this.TbZatuGensenSyo.ReadOnly = true;
            this.TbZatuGensenSyo.Size = new System.Drawing.Size(72, 19);
            this.TbZatuGensenSyo.TabIndex = 7;
            this.TbZatuGensenSyo.TabStop = false;
            this.TbZatuGensenSyo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(146, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 12);
            this.label6.TabIndex = 122;
            this.label6.Text = "年金１";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(240, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 12);
            this.label8.TabIndex = 123;
            this.label8.Text = "年金２";
            // 
            // FmNenkin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 214);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TbZatuGensenSyo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TbSyotokuZatu);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TbKigyoNenkGensenSyo);
            this.Controls.Add(this.TbInKigyoNenkin);
            this.Controls.Add(this.CbKakuteiSinkoku);
            this.Controls.Add(this.TbInZatu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnCompare);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.TbRoreiNenkGensenSyo);
            this.Controls.Add(this.TbInRoreiNenkin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmNenkin";
            this.Text = "年金の源泉徴収票";
            this.Load += new System.EventHandler(this.FmNenkin_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FmNenkin_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
