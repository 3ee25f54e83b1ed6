/*
 * Shows a read-only, side-by-side comparison of tax amounts for two cases, one grid column per
 * case, for dividend, real-estate or pension income as chosen by the HIKAKU kind. The caller
 * creates the form, passes amounts through the setters, and clears the all-null flag for each side
 * that has data. All of this must happen before the form loads, because FmCmpHaito_Load reads that
 * state once. It fills the grid, computes a total for each side and writes the difference under
 * the larger side. Pressing Escape closes the form.
 */
using System;
using System.Windows.Forms;

namespace KauteiShinkoku
{
    public partial class FmCmpHaito : Form
    {
        public enum HIKAKU
        {
            HAITO,
            FUDOSAN,
            NENKIN,
        }

        /// <summary>
        /// Values line up with the grid columns: column 0 holds the row labels, Syotokuzei sits at
        /// index 1 and jyuuminzei at index 2, in the order the designer adds them.
        /// </summary>
        private enum TATE
        {
            SURU = 1,
            SINAI = 2
        }

        /// <summary>
        /// Values are the grid row indexes, in the same order as the labels in DGB_NAME.
        /// </summary>
        private enum YOKO
        {
            SYOTOKUZE = 0,
            JUMINZE = 1,
            KOKUHO = 2,
            TOTAL = 3,
            SA = 4
        }
        private string[] DGB_NAME = { "所得税", "住民税", "国民健康保険など", "合計", "差" };

        private int? syotokuzeiSuru = null;

        private int? juminzeiSuru = null;

        private int? kokuhozeiSuru = null;

        private int? syotokuzeiSinai = null;

        private int? juminzeiSinai = null;

        private int? kokuhozeiSinai = null;

        /// <summary>
        /// While this flag is true, that side's total stays null and no difference is shown. Only
        /// SetNoAllNullSuru clears it.
        /// </summary>
        private Boolean allNullSuru = true;

        private Boolean allNullSinai = true;

        private HIKAKU DispHikaku;

        DataGridViewBaseTool dgvTool = new DataGridViewBaseTool();

        public FmCmpHaito(HIKAKU kind)
        {
            // Kept for FmCmpHaito_Load, which uses it to choose the window title and footnote.
            DispHikaku = kind;
            InitializeComponent();
        }

        public void SetSyotokuzeiSuru(int? value)
        {
            syotokuzeiSuru = value;
        }

        public void SetJuminzeiSuru(int? value)
        {
            juminzeiSuru = value;
        }

        public void SetKokuhozeiSuru(int? value)
        {
            kokuhozeiSuru = value;
        }

        public void SetSyotokuzeiSinai(int? value)
        {
            syotokuzeiSinai = value;
        }

        public void SetJuminzeiSinai(int? value)
        {
            juminzeiSinai = value;
        }

        public void SetKokuhozeiSinai(int? value)
        {
            kokuhozeiSinai = value;
        }

        public void SetNoAllNullSuru()
        {
            allNullSuru = false;
        }

        public void SetNoAllNullSinai()
        {
            allNullSinai = false;
        }

        private void FmCmpHaito_Load(object sender, EventArgs e)
        {
            // The rows must exist before the label loop writes column 0; five matches the length
            // of DGB_NAME.
            this.DgbHaitoZei.RowCount = 5;
            for (int i = 0; i < DGB_NAME.Length; ++i)
            {
                this.DgbHaitoZei[0, i].Value = DGB_NAME[i];
            }

            if (HIKAKU.HAITO == DispHikaku)
            {
                this.Text = "配当 比較";
                label1.Text = "確定申告しない の項目には、源泉徴収額をプラスしています";

            }else  if (HIKAKU.FUDOSAN == DispHikaku)
            {
                this.Text = "不動産 比較";
                label1.Text = "";
            }

            if (HIKAKU.NENKIN == DispHikaku)
            {
                this.Text = "年金 比較";
                label1.Text = "確定申告しない の項目には、源泉徴収額をプラスしています";

            }


            int? iGokeiSuru = null;
            int? iGokeiSinai = null;

            // Missing amounts count as zero in a total, so 100, null and 50 give 150.
            if (allNullSuru == false)
            {
                iGokeiSuru = (syotokuzeiSuru ?? 0) + (juminzeiSuru ?? 0) + (kokuhozeiSuru ?? 0);
            }
            if (allNullSinai == false)
            {
                iGokeiSinai = (syotokuzeiSinai ?? 0) + (juminzeiSinai ?? 0) + (kokuhozeiSinai ?? 0);
            }

            setDataGridViewValue(TATE.SURU, YOKO.SYOTOKUZE, syotokuzeiSuru);
            setDataGridViewValue(TATE.SINAI, YOKO.SYOTOKUZE, syotokuzeiSinai);
            setDataGridViewValue(TATE.SURU, YOKO.JUMINZE, juminzeiSuru);
            setDataGridViewValue(TATE.SINAI, YOKO.JUMINZE, juminzeiSinai);
            setDataGridViewValue(TATE.SURU, YOKO.KOKUHO, kokuhozeiSuru);
            setDataGridViewValue(TATE.SINAI, YOKO.KOKUHO, kokuhozeiSinai);
            setDataGridViewValue(TATE.SURU, YOKO.TOTAL, iGokeiSuru);
            setDataGridViewValue(TATE.SINAI, YOKO.TOTAL, iGokeiSinai);

            // A difference is written only when both sides have totals.
            if ((allNullSuru == false) && (allNullSinai == false))
            {
                // The difference goes in the column of the larger side: totals of 150 and 120 put
                // 30 under SURU, while equal totals put 0 under SINAI.
                if (iGokeiSuru > iGokeiSinai)
                {
                    setDataGridViewValue(TATE.SURU, YOKO.SA, iGokeiSuru - iGokeiSinai);
                }
                else
                {
                    setDataGridViewValue(TATE.SINAI, YOKO.SA, iGokeiSinai - iGokeiSuru);
                }
            }

        }

        private void FmCmpHaito_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The form receives this key because KeyPreview is set in the designer.
            if(e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        private void setDataGridViewValue(TATE tate, YOKO yoko, int? value)
        {
            this.dgvTool.SetDGVPositiveIntNull(DgbHaitoZei, (int)tate, (int)yoko, value);
        }


    }
}
