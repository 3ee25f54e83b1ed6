/*
 * Dialog for entering dividend income and the income tax and resident tax withheld from it, either
 * as totals in three text boxes or as itemised grid rows whose column sums overwrite those totals.
 * The constructor copies current values from Settings and Calculation into working fields, and the
 * dividend values and return flag are written back only by the Enter button, apart from Compare's
 * temporary swap, so Cancel or Escape leave them as they were. HaitoTextBoxInt wrappers tie each
 * text box to a working field. Typing a dividend recomputes both withholdings at fixed rates, and
 * a grid edit does the same for its row and then re-totals. Compare computes taxes with and
 * without a final return for a comparison dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KauteiShinkoku
{
    public class FmHaito : Form
    {
        /// <summary>
        /// Read by the caller after the dialog closes: NoChanged at start, Changed after any edit,
        /// and ChangeEnter when Enter is pressed after an edit.
        /// </summary>
        public utility.DataChanged DataChanged;

        /// <summary>
        /// Base income-tax withholding rate; it is passed through hCalc.AddHukkoTokubetu before
        /// use, so the applied rate is whatever that returns.
        /// </summary>
        private const Decimal SYOTOKU_ZEI = 0.15M;
        /// <summary>
        /// Resident-tax withholding rate, applied directly. For a dividend of 12345 the product is
        /// 617.25, and the int cast truncates it to 617.
        /// </summary>
        private const Decimal JYUMIN_ZEI = 0.05M;

        /// <summary>
        /// One-element arrays, so the array object itself, not a copy of the value, is handed to
        /// the wrappers built in the constructor and can be read and written through them at
        /// element 0.
        /// </summary>
        private int?[] inHaito = new int?[1];   
        /// <summary>
        /// Set to inHaito[0] whenever the dividend box or the grid totals change, and written to
        /// hCalc by Enter and Compare.
        /// </summary>
        private int?   tmpSyotokuHaito;         
        private int?[] tmpHaitoGensenSyo = new int?[1];    
        private int?[] tmpHaitoGensenJyu = new int?[1];    
        private HaitoTextBoxInt[] intTextBox;
        private Settings hSetting;
        private Calculation hCalc;
        DataGridViewBaseTool dgvTool = new DataGridViewBaseTool();

        /// <summary>
        /// Column indices of the grid, in the order the four columns are added in
        /// InitializeComponent: item name, dividend, income tax, resident tax.
        /// </summary>
        private enum TATE { NAME, HAITO, SYOTOKUZEI, JYUMINZEI };

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TbInHaito;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TbHaitoGensenSyo;
        private System.Windows.Forms.TextBox TbHaitoGensenJyu;
        private System.Windows.Forms.Button btnCompare;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox CbKakuteiSinkoku;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnHaitoUp;
        private System.Windows.Forms.Button btnHaitoDown;
        private System.Windows.Forms.Button btnHaitoDel;
        private System.Windows.Forms.BindingSource dtHaitoBindingSource;
        private DsSyuzenhi dsSyuzenhi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtHaitoItemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtHaitoAllDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtHaitoSyoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtHaitoJyuDataGridViewTextBoxColumn;


        public FmHaito(Settings settings, Calculation calculation)
        {
            this.InitializeComponent();

            this.hSetting = settings;
            this.hCalc = calculation;

            // Working copies only; hSetting and hCalc are not touched again until Enter or
            // Compare.
            this.inHaito[0] = this.hSetting.InHaito;
            this.tmpSyotokuHaito = this.hCalc.getSyotokuHaitoNull();
            this.tmpHaitoGensenSyo[0] = this.hCalc.getHaitoGensenSyoNull();
            this.tmpHaitoGensenJyu[0] = this.hCalc.getHaitoGensenJyuNull();

            this.DataChanged = utility.DataChanged.NoChanged;

            // Each wrapper gets a box, that box's TextChanged handler and the array holding its
            // value; setTextBoxValue and getTextBoxValue find a wrapper by comparing box
            // references.
            intTextBox = new HaitoTextBoxInt[] {
                    new HaitoTextBoxInt(this.TbInHaito,              this.TbInHaito_TextChanged,              this.inHaito),
                    new HaitoTextBoxInt(this.TbHaitoGensenSyo,       this.TbHaitoGensenSyo_TextChanged,       this.tmpHaitoGensenSyo),
                    new HaitoTextBoxInt(this.TbHaitoGensenJyu,       this.TbHaitoGensenJyu_TextChanged,       this.tmpHaitoGensenJyu),
            };
        }

        /// <summary>
        /// The grid and checkbox handlers are attached only at the end, so filling cells and
        /// setting the checkbox here doesn't mark the data as changed or trigger a recalculation.
        /// </summary>
        private void FmHaito_Load(object sender, EventArgs e)
        {
            this.dataGridView1.Columns[(int)TATE.NAME].HeaderCell.Style.Alignment     = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView1.Columns[(int)TATE.HAITO].HeaderCell.Style.Alignment    = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView1.Columns[(int)TATE.SYOTOKUZEI].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView1.Columns[(int)TATE.JYUMINZEI].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            copySettingtoDGVHaito();

            // 読み込んだデータを反映する
            for (int i = 0; i < this.intTextBox.Length; i++)
            {
                this.intTextBox[i].setValue();
            }

            this.CbKakuteiSinkoku.Checked = this.hCalc.getHaitoKakutei();  // 確定申告する

            // イベントハンドラの登録
            this.dataGridView1.CellValueChanged    += new DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.CbKakuteiSinkoku.CheckedChanged   += new EventHandler(this.changeValue);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees Escape before the focused control; closing this way
        /// skips cmndEnter, like Cancel.
        /// </summary>
        private void FmHaito_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Escape))
            {
                e.Handled = true;
                this.Close();
            }
        }


        /// <summary>
        /// Saves the four hCalc values, loads the working values, and runs the tax chain twice:
        /// once with the return flag set, once cleared. The results go into the comparison form,
        /// the saved values are restored before the dialog is shown, and only then is it displayed.
        /// </summary>
        private void cmndCompare(object sender, EventArgs e)
        {
            FmJyumin fmJyumin = new FmJyumin();
            FmKokuho fmKokuho = new FmKokuho();
            FmCmpHaito fmCmp = new FmCmpHaito(FmCmpHaito.HIKAKU.HAITO);

            // 元の値を保持しておく
            bool f_keep_kakutei = hCalc.getHaitoKakutei();
            int? d_keep_sy   = hCalc.getSyotokuHaitoNull();
            int? d_keep_gensJ= hCalc.getHaitoGensenJyuNull();
            int? d_keep_gensS= hCalc.getHaitoGensenSyoNull();

            // 計算する
            this.hCalc.setSyotokuHaitoNull(this.tmpSyotokuHaito);
            this.hCalc.setHaitoGensenSyoNull(this.tmpHaitoGensenSyo[0]);
            this.hCalc.setHaitoGensenJyuNull(this.tmpHaitoGensenJyu[0]);

            // 申告ありの場合の計算
            this.hCalc.setHaitoKakutei(true);
            // Figures for filing are filled in only when GetAllSyotoku reports REAL; otherwise
            // that side of the comparison stays unset.
            if (this.hCalc.GetAllSyotoku() == Calculation.Syotoku.REAL)
            {
                this.hCalc.SyotokuSaikeisani2020();
                this.hCalc.CalcSyotokuzei();
                fmJyumin.CalcJyuminzei(this.hSetting, this.hCalc);
                fmKokuho.CalcKokuhozei(this.hSetting, this.hCalc);

                fmCmp.SetSyotokuzeiSuru(this.hCalc.getAllSyotokuzeiNull());
                fmCmp.SetJuminzeiSuru(fmJyumin.getJyuminzeiNull());
                fmCmp.SetKokuhozeiSuru(fmKokuho.getKokuhozeiNull());
                fmCmp.SetNoAllNullSuru();
            }

            // 申告なしの場合の計算
            this.hCalc.setHaitoKakutei(false);
            Calculation.Syotoku syotoku = this.hCalc.GetAllSyotoku();
            if (syotoku == Calculation.Syotoku.REAL)
            {
                this.hCalc.SyotokuSaikeisani2020();
                this.hCalc.CalcSyotokuzei();
                fmJyumin.CalcJyuminzei(this.hSetting, this.hCalc);
                fmKokuho.CalcKokuhozei(this.hSetting, this.hCalc);

                // Without a return the withheld amount is added to the computed tax, and the total
                // is set only when at least one of the two has a value.
                if (this.hCalc.getAllSyotokuzeiNull().HasValue || this.hCalc.getHaitoGensenSyoNull().HasValue)
                    fmCmp.SetSyotokuzeiSinai(this.hCalc.getAllSyotokuzei0() + this.hCalc.getHaitoGensenSyo0());
                if (fmJyumin.getJyuminzeiNull().HasValue || this.hCalc.getHaitoGensenJyuNull().HasValue)
                    fmCmp.SetJuminzeiSinai(fmJyumin.getJyuminzei0() + this.hCalc.getHaitoGensenJyu0());
                fmCmp.SetKokuhozeiSinai(fmKokuho.getKokuhozeiNull());
                fmCmp.SetNoAllNullSinai();
            }
            else if (syotoku == Calculation.Syotoku.FLAG && this.hCalc.GetHaitoSyotoku() == Calculation.Syotoku.FLAG)
            {
                hCalc.setSyotokuTotalJKNull(0);
                fmKokuho.CalcKokuhozei(this.hSetting, this.hCalc);

                fmCmp.SetSyotokuzeiSinai(this.hCalc.getHaitoGensenSyoNull());
                fmCmp.SetJuminzeiSinai(this.hCalc.getHaitoGensenJyuNull());
                fmCmp.SetKokuhozeiSinai(fmKokuho.getKokuhozeiNull());
                fmCmp.SetNoAllNullSinai();
            }

            // 元の値に戻す
            this.hCalc.setHaitoKakutei(f_keep_kakutei);
            this.hCalc.setSyotokuHaitoNull(d_keep_sy);
            this.hCalc.setHaitoGensenJyuNull(d_keep_gensJ);
            this.hCalc.setHaitoGensenSyoNull(d_keep_gensS);

            fmCmp.ShowDialog(this);
            fmCmp.Dispose();
            fmKokuho.Dispose();
            fmJyumin.Dispose();
        }


        /// <summary>
        /// Confirms the edits: ChangeEnter is set only when something changed, and the grid rows,
        /// the dividend total, the return flag and both withholdings are written back before
        /// closing.
        /// </summary>
        private void cmndEnter(object sender, EventArgs e)
        {
            
            if (this.DataChanged == utility.DataChanged.Changed)
                this.DataChanged = utility.DataChanged.ChangeEnter;

            copyDGVHaitotoSetting();

            this.hSetting.InHaito                   = this.inHaito[0];
            this.hCalc.setHaitoKakutei(this.CbKakuteiSinkoku.Checked);      // 確定申告する

            this.hCalc.setSyotokuHaitoNull(this.tmpSyotokuHaito);
            this.hCalc.setHaitoGensenSyoNull(this.tmpHaitoGensenSyo[0]);
            this.hCalc.setHaitoGensenJyuNull(this.tmpHaitoGensenJyu[0]);

            this.Close();
        }


        /// <summary>
        /// Closes without writing anything back; DataChanged may still be Changed, which the caller
        /// can tell apart from ChangeEnter.
        /// </summary>
        private void cmndCancel(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Reads the box into inHaito first, since the withholdings below are computed from that
        /// element. With rates of 0.15 and 0.05 a dividend of 10000 would give 1500 and 500. An
        /// empty or unreadable box clears both withholdings.
        /// </summary>
        private void TbInHaito_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(this.TbInHaito);

            this.tmpSyotokuHaito = this.inHaito[0];

            if( this.inHaito[0].HasValue)
            {
                int haito = (int)this.inHaito[0];

                decimal d_syo = this.hCalc.AddHukkoTokubetu(SYOTOKU_ZEI);

                // Multiplying int by decimal gives a decimal, and the cast to int truncates any
                // fraction.
                this.tmpHaitoGensenSyo[0] = (int?)(haito * d_syo);
                
                this.tmpHaitoGensenJyu[0] = (int?)(haito * JYUMIN_ZEI);
            }
            else
            {
                this.tmpHaitoGensenSyo[0] = null;
                this.tmpHaitoGensenJyu[0] = null;
            }

            // Pushes the recomputed withholdings out to their boxes through the wrappers.
            setTextBoxValue(this.TbHaitoGensenSyo);
            setTextBoxValue(this.TbHaitoGensenJyu);
        }


        /// <summary>
        /// When focus leaves, the wrapper writes the stored value back into the box, so what is
        /// shown matches what was stored.
        /// </summary>
        private void TbInHaito_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(this.TbInHaito);
        }


        /// <summary>
        /// A withholding box that is edited directly only updates its own field and does not change
        /// the dividend.
        /// </summary>
        private void TbHaitoGensenSyo_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(this.TbHaitoGensenSyo);
        }


        private void TbHaitoGensenSyo_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(this.TbHaitoGensenSyo);
        }


        private void TbHaitoGensenJyu_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(this.TbHaitoGensenJyu);
        }


        private void TbHaitoGensenJyu_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(this.TbHaitoGensenJyu);
        }


        private void changeValue(object sender, EventArgs e)
        {
            this.DataChanged = utility.DataChanged.Changed;
        }


        /// <summary>
        /// Always leaves one extra row after the data rows: with 3 saved entries RowCount becomes
        /// 4, rows 0 to 2 are filled and row 3 stays empty. With no entries only that empty row
        /// remains.
        /// </summary>
        private void copySettingtoDGVHaito()
        {
            this.dataGridView1.RowCount = this.hSetting.DsHaito.Length + 1;
            if (this.hSetting.DsHaito.Length != 0)
            {
                for (int i = 0; i < this.hSetting.DsHaito.Length; i++)
                {
                    dataGridView1[(int)TATE.NAME,     i].Value = this.hSetting.DsHaito[i].Item;

                    setDataGridViewValue(TATE.HAITO,       i, hSetting.DsHaito[i].All);
                    setDataGridViewValue(TATE.SYOTOKUZEI,  i, hSetting.DsHaito[i].Syotokuzei);
                    setDataGridViewValue(TATE.JYUMINZEI,   i, hSetting.DsHaito[i].Juminzei);
                }
            }
        }


        /// <summary>
        /// The trailing empty row is excluded. SetDsHaito is given the row count, and its return
        /// value bounds the copy, so only rows it reports are written.
        /// </summary>
        private void copyDGVHaitotoSetting()
        {
            int maxRow = this.dataGridView1.RowCount - 1;   // 最後の行はデータなし
            int rowLen = this.hSetting.SetDsHaito(maxRow);
            if (rowLen > 0)
            {
                for (int i = 0; i < rowLen; i++)
                {

                    this.hSetting.DsHaito[i].Item      = (string)dataGridView1[(int)TATE.NAME,     i].Value;

                    hSetting.DsHaito[i].All            = getDataGridViewValue(TATE.HAITO, i);
                    hSetting.DsHaito[i].Syotokuzei     = getDataGridViewValue(TATE.SYOTOKUZEI, i);
                    hSetting.DsHaito[i].Juminzei       = getDataGridViewValue(TATE.JYUMINZEI, i);
                }
            }
        }


        /// <summary>
        /// Row -1 is the header and is ignored. A name edit only marks the data as changed; edits
        /// to the numeric columns also update the totals and the three boxes.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {   // 項目・配当額を入力したとき
                this.DataChanged = utility.DataChanged.Changed;
                if (e.ColumnIndex > (int)TATE.NAME)
                {
                    // Unsubscribing stops the cell writes below from re-entering this handler. A
                    // new delegate with the same target and method compares equal, so -= removes
                    // the one added in Load.
                    this.dataGridView1.CellValueChanged -= new DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);

                    if (e.ColumnIndex == (int)TATE.HAITO)
                    {   // 配当金を入れたとき

                        int? outHaito;
                        int? outSyoZei, outJyuZei;
                        outHaito = outSyoZei = outJyuZei = null;

                        // The dividend cell is read and written back, and both tax cells are
                        // replaced; an empty dividend clears both tax cells.
                        int? inHaito = getDataGridViewValue(TATE.HAITO, e.RowIndex);
                        if (inHaito.HasValue)
                        {
                            decimal d_SYO = this.hCalc.AddHukkoTokubetu(SYOTOKU_ZEI);
                            outSyoZei = (int)(inHaito * d_SYO);

                            outJyuZei = (int)(inHaito * JYUMIN_ZEI);
                        }

                        setDataGridViewValue(TATE.HAITO,      e.RowIndex, inHaito);  // セルに配当金を入れる
                        setDataGridViewValue(TATE.SYOTOKUZEI, e.RowIndex, outSyoZei);  // セルに所得税を入れる
                        setDataGridViewValue(TATE.JYUMINZEI,  e.RowIndex, outJyuZei);  // セルに住民税を入れる

                    }
                    else if (e.ColumnIndex == (int)TATE.SYOTOKUZEI)
                    {
                        dgvTool.SetDGVChanged(dataGridView1, (int)TATE.SYOTOKUZEI, e.RowIndex);

                    }
                    else // e.ColumnIndex == TATE.JYUMINZEI
                    {
                        dgvTool.SetDGVChanged(dataGridView1, (int)TATE.JYUMINZEI, e.RowIndex);
                    }

                    // Re-attached before the totals are computed; CalcDtHaitoSyotokuJyumin writes
                    // no cells.
                    this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);

                    // 配当の合計額、源泉徴収税額の合計額、とその他欄の合計額の更新
                    CalcDtHaitoSyotokuJyumin();
                    for (int i = 0; i < this.intTextBox.Length; i++)
                    {
                        this.intTextBox[i].setValue();
                    }
                }
            }
        }


        /// <summary>
        /// Allowed for data rows other than the first. With RowCount 4 (data rows 0 to 2 plus the
        /// empty row 3), Up works from rows 1 and 2, and the cursor follows the moved row. Totals
        /// are not recomputed because reordering does not change the sums.
        /// </summary>
        private void cmndHaitoUp(object sender, EventArgs e)
        {
            int col = this.dataGridView1.CurrentCellAddress.X;
            int row = this.dataGridView1.CurrentCellAddress.Y;
            int maxRow = this.dataGridView1.RowCount;

            if (row > 0 && row < maxRow - 1)
            {   // 最終行（空白行）以外
                this.dataGridView1.CellValueChanged -= new DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);

                this.DataChanged = utility.DataChanged.Changed;
                dgvTool.SwapDGVRow(this.dataGridView1, row -1);

                this.dataGridView1.CurrentCell = dataGridView1[col, row - 1];
                this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            }
        }


        private void cmndHaitoDown(object sender, EventArgs e)
        {
            int col = this.dataGridView1.CurrentCellAddress.X;
            int row = this.dataGridView1.CurrentCellAddress.Y;
            int maxRow = this.dataGridView1.RowCount;

            // The row must have a data row below it: with RowCount 4, Down works from rows 0 and 1
            // only, never from the last data row or the empty row.
            if (row >= 0 && row < maxRow - 2)
            {   // 最終行の一つ上（空白行）以外
                this.dataGridView1.CellValueChanged -= new DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);

                this.DataChanged = utility.DataChanged.Changed;
                dgvTool.SwapDGVRow(this.dataGridView1, row);

                this.dataGridView1.CurrentCell = dataGridView1[col, row + 1];
                this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            }
        }


        /// <summary>
        /// Any data row can be deleted, but not the empty last row; with RowCount 4 that means rows
        /// 0 to 2. Totals and boxes are then recomputed from the remaining rows.
        /// </summary>
        private void cmndHaitoDel(object sender, EventArgs e)
        {
            int row = this.dataGridView1.CurrentCellAddress.Y;
            int maxRow = this.dataGridView1.RowCount;

            if (row >= 0 && row < maxRow - 1)
            {   // 最終行（空白行）以外
                this.dataGridView1.CellValueChanged -= new DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
                this.DataChanged = utility.DataChanged.Changed;
                this.dataGridView1.Rows.RemoveAt(row);

                // 配当の合計額、源泉徴収税額の合計額、とその他欄の合計額の更新
                CalcDtHaitoSyotokuJyumin();
                for (int i = 0; i < this.intTextBox.Length; i++)
                {
                    this.intTextBox[i].setValue();
                }

                this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
            }
        }


        private void setDataGridViewValue(TATE tate, int yoko, int? value)
        {
            dgvTool.SetDGVPositiveIntNull(dataGridView1, (int)tate, yoko, value);
        }


        private int? getDataGridViewValue(TATE tate, int yoko)
        {
            return dgvTool.GetDGVPositiveIntNull(dataGridView1, (int)tate, yoko);
        }


        /// <summary>
        /// Variant used for summing, so that an empty cell can be added into the totals.
        /// </summary>
        private int getDataGridViewValue0(TATE tate, int yoko)
        {
            return dgvTool.GetDGVPositiveInt0(dataGridView1, (int)tate, yoko);
        }


        /// <summary>
        /// Sums the three numeric columns over the data rows, skipping the empty last row. A sum of
        /// 0 is stored as null, so an empty grid clears the boxes instead of showing 0. Rows of
        /// 10000/1500/500 and 20000/3000/1000 give 30000, 4500 and 1500.
        /// </summary>
        private void CalcDtHaitoSyotokuJyumin()
        {
            int sumAll = 0;
            int sumSyo = 0;
            int sumJyu = 0;

            for (int i = 0; i < this.dataGridView1.RowCount - 1; i++)
            {
                int all = getDataGridViewValue0(TATE.HAITO, i);
                int syo = getDataGridViewValue0(TATE.SYOTOKUZEI, i);
                int jyu = getDataGridViewValue0(TATE.JYUMINZEI, i);
                sumAll += all;
                sumSyo += syo;
                sumJyu += jyu;
            }

            if (sumAll > 0)
            {
                this.inHaito[0] = sumAll;
            }
            else
            {
                this.inHaito[0] = null;
            }
            this.tmpSyotokuHaito = this.inHaito[0];  // 他の入力欄には、このフラグは立ち上がっていない

            if (sumSyo > 0)
            {
                this.tmpHaitoGensenSyo[0] = sumSyo;
            }
            else
            {
                this.tmpHaitoGensenSyo[0] = null;
            }
            if (sumJyu > 0)
            {
                this.tmpHaitoGensenJyu[0] = sumJyu;
            }
            else
            {
                this.tmpHaitoGensenJyu[0] = null;
            }
        }


        /// <summary>
        /// Finds the wrapper for the given box by reference and has it write its stored value into
        /// the box. A box with no wrapper is ignored.
        /// </summary>
        private void setTextBoxValue(TextBox text_box)
        {
            for (int i = 0; i < this.intTextBox.Length; i++)
            {
                if (this.intTextBox[i].tb == text_box)
                {
                    this.intTextBox[i].setValue();
                    return;
                }
            }
        }


        /// <summary>
        /// Marks the data as changed before the lookup, even if no wrapper matches, then has the
        /// matching wrapper read the box text into its array.
        /// </summary>
        private void getTextBoxValue(TextBox text_box)
        {
            this.DataChanged = utility.DataChanged.Changed;
            for (int i = 0; i < this.intTextBox.Length; i++)
            {
                if (this.intTextBox[i].tb == text_box)
                {
                    this.intTextBox[i].getValue();
                    return;
                }
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the controls. Only the Leave, Click, Load and KeyPress handlers are attached
        /// here; the grid and checkbox handlers are attached in FmHaito_Load, and the TextChanged
        /// handlers go to the wrappers in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmHaito));
            this.label1 = new System.Windows.Forms.Label();
            this.TbInHaito = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TbHaitoGensenSyo = new System.Windows.Forms.TextBox();
            this.TbHaitoGensenJyu = new System.Windows.Forms.TextBox();
            this.btnCompare = new System.Windows.Forms.Button();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.CbKakuteiSinkoku = new System.Windows.Forms.CheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dtHaitoItemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtHaitoAllDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtHaitoSyoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtHaitoJyuDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtHaitoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsSyuzenhi = new KauteiShinkoku.DsSyuzenhi();
            this.btnHaitoUp = new System.Windows.Forms.Button();
            this.btnHaitoDown = new System.Windows.Forms.Button();
            this.btnHaitoDel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHaitoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSyuzenhi)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "配当額";
            // 
            // TbInHaito
            // 
            this.TbInHaito.Location = new System.Drawing.Point(90, 3);
            this.TbInHaito.Name = "TbInHaito";
            this.TbInHaito.Size = new System.Drawing.Size(66, 19);
            this.TbInHaito.TabIndex = 0;
            this.TbInHaito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbInHaito.Leave += new System.EventHandler(this.TbInHaito_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 24);
            this.label2.TabIndex = 2;
            this.label2.Text = "源泉徴収税額\r\n(所得税)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 24);
            this.label3.TabIndex = 3;
            this.label3.Text = "配当割額\r\n(住民税)";
            // 
            // TbHaitoGensenSyo
            // 
            this.TbHaitoGensenSyo.Location = new System.Drawing.Point(90, 28);
            this.TbHaitoGensenSyo.Name = "TbHaitoGensenSyo";
            this.TbHaitoGensenSyo.Size = new System.Drawing.Size(66, 19);
            this.TbHaitoGensenSyo.TabIndex = 1;
            this.TbHaitoGensenSyo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbHaitoGensenSyo.Leave += new System.EventHandler(this.TbHaitoGensenSyo_Leave);
            // 
            // TbHaitoGensenJyu
            // 
            this.TbHaitoGensenJyu.Location = new System.Drawing.Point(90, 61);
            this.TbHaitoGensenJyu.Name = "TbHaitoGensenJyu";
            this.TbHaitoGensenJyu.Size = new System.Drawing.Size(66, 19);
            this.TbHaitoGensenJyu.TabIndex = 2;
            this.TbHaitoGensenJyu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TbHaitoGensenJyu.Leave += new System.EventHandler(this.TbHaitoGensenJyu_Leave);
            // 
            // btnCompare
            // 
            this.btnCompare.Location = new System.Drawing.Point(8, 141);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(57, 23);
            this.btnCompare.TabIndex = 4;
            this.btnCompare.Text = "比較(&H)";
            this.btnCompare.UseVisualStyleBackColor = true;
            this.btnCompare.Click += new System.EventHandler(this.cmndCompare);
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(71, 141);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(57, 23);
            this.btnEnter.TabIndex = 5;
            this.btnEnter.Text = "決定(&E)";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.cmndEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(134, 141);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(57, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.cmndCancel);
            // 
            // CbKakuteiSinkoku
            // 
            this.CbKakuteiSinkoku.AutoSize = true;
            this.CbKakuteiSinkoku.Location = new System.Drawing.Point(8, 97);
            this.CbKakuteiSinkoku.Name = "CbKakuteiSinkoku";
            this.CbKakuteiSinkoku.Size = new System.Drawing.Size(106, 16);
            this.CbKakuteiSinkoku.TabIndex = 3;
            this.CbKakuteiSinkoku.Text = "確定申告する(&K)";
            this.CbKakuteiSinkoku.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtHaitoItemDataGridViewTextBoxColumn,
            this.dtHaitoAllDataGridViewTextBoxColumn,
            this.dtHaitoSyoDataGridViewTextBoxColumn,
            this.dtHaitoJyuDataGridViewTextBoxColumn});
            this.dataGridView1.Location = new System.Drawing.Point(197, 28);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(348, 136);
            this.dataGridView1.StandardTab = true;
            this.dataGridView1.TabIndex = 10;
            // 
            // dtHaitoItemDataGridViewTextBoxColumn
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dtHaitoItemDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtHaitoItemDataGridViewTextBoxColumn.HeaderText = "項目";
            this.dtHaitoItemDataGridViewTextBoxColumn.Name = "dtHaitoItemDataGridViewTextBoxColumn";
            this.dtHaitoItemDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtHaitoAllDataGridViewTextBoxColumn
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.NullValue = null;
            this.dtHaitoAllDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtHaitoAllDataGridViewTextBoxColumn.HeaderText = "配当金額";
            this.dtHaitoAllDataGridViewTextBoxColumn.Name = "dtHaitoAllDataGridViewTextBoxColumn";
            this.dtHaitoAllDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtHaitoAllDataGridViewTextBoxColumn.Width = 80;
            // 
            // dtHaitoSyoDataGridViewTextBoxColumn
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.NullValue = null;
            this.dtHaitoSyoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtHaitoSyoDataGridViewTextBoxColumn.HeaderText = "所得税額";
            this.dtHaitoSyoDataGridViewTextBoxColumn.Name = "dtHaitoSyoDataGridViewTextBoxColumn";
            this.dtHaitoSyoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtHaitoSyoDataGridViewTextBoxColumn.Width = 80;
            // 
            // dtHaitoJyuDataGridViewTextBoxColumn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.NullValue = null;
            this.dtHaitoJyuDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtHaitoJyuDataGridViewTextBoxColumn.HeaderText = "住民税額";
            this.dtHaitoJyuDataGridViewTextBoxColumn.Name = "dtHaitoJyuDataGridViewTextBoxColumn";
            this.dtHaitoJyuDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtHaitoJyuDataGridViewTextBoxColumn.Width = 80;
            // 
            // dtHaitoBindingSource
            // 
            this.dtHaitoBindingSource.DataMember = "DtHaito";
            this.dtHaitoBindingSource.DataSource = this.dsSyuzenhi;
            // 
            // dsSyuzenhi
            // 
            this.dsSyuzenhi.DataSetName = "DsSyuzenhi";
            this.dsSyuzenhi.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnHaitoUp
            // 
            this.btnHaitoUp.Location = new System.Drawing.Point(197, 3);
            this.btnHaitoUp.Name = "btnHaitoUp";
            this.btnHaitoUp.Size = new System.Drawing.Size(57, 23);
            this.btnHaitoUp.TabIndex = 7;
            this.btnHaitoUp.Text = "△(&A)";
            this.btnHaitoUp.UseVisualStyleBackColor = true;
            this.btnHaitoUp.Click += new System.EventHandler(this.cmndHaitoUp);
            // 
            // btnHaitoDown
            // 
            this.btnHaitoDown.Location = new System.Drawing.Point(260, 3);
            this.btnHaitoDown.Name = "btnHaitoDown";
            this.btnHaitoDown.Size = new System.Drawing.Size(57, 23);
            this.btnHaitoDown.TabIndex = 8;
            this.btnHaitoDown.Text = "▽(&B)";
            this.btnHaitoDown.UseVisualStyleBackColor = true;
            this.btnHaitoDown.Click += new System.EventHandler(this.cmndHaitoDown);
            // 
            // btnHaitoDel
            // 
            this.btnHaitoDel.Location = new System.Drawing.Point(323, 3);
            this.btnHaitoDel.Name = "btnHaitoDel";
            this.btnHaitoDel.Size = new System.Drawing.Size(57, 23);
            this.btnHaitoDel.TabIndex = 9;
            this.btnHaitoDel.Text = "削除(&D)";
            this.btnHaitoDel.UseVisualStyleBackColor = true;
            this.btnHaitoDel.Click += new System.EventHandler(this.cmndHaitoDel);
            // 
            // FmHaito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 172);
            this.Controls.Add(this.btnHaitoDel);
            this.Controls.Add(this.btnHaitoDown);
            this.Controls.Add(this.btnHaitoUp);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.CbKakuteiSinkoku);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.btnCompare);
            this.Controls.Add(this.TbHaitoGensenJyu);
            this.Controls.Add(this.TbHaitoGensenSyo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TbInHaito);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmHaito";
            this.Text = "配当所得";
            this.Load += new System.EventHandler(this.FmHaito_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FmHaito_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHaitoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSyuzenhi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
