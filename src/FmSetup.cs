/*
 * Edits the resident tax and national health insurance settings through the working copies dJyumin
 * and dKokuho. The constructor binds both copies to the settings and pairs each text box with a
 * setter and getter on them. Load shows the current values and fills the 介護 grid, and only then
 * attaches the change handlers. 決定 checks every required box, copies the check boxes and grid rows
 * into dKokuho, writes both copies back to the settings and closes; 取消 and Esc just close.
 * DataChanged moves from NoChanged to Changed on an edit, and to ChangeEnter only on a successful
 * 決定.
 */
using System;
using System.Windows.Forms;
using static KauteiShinkoku.utility;

namespace KauteiShinkoku
{
    /// <summary>
    /// 設定: resident tax and national health insurance rates, flat amounts, caps and the 介護
    /// brackets. Edits stay in dJyumin and dKokuho and reach the settings only on 決定.
    /// </summary>
    public partial class FmSetup : Form
    {
        /// <summary>
        /// Column indices into DgbKaigo; they must match the order the designer adds ColSyotoku,
        /// ColOver and ColKaigo.
        /// </summary>
        private enum KaigoRetu
        {
            SYOTOKU = 0,
            OVER = 1,
            KAIGO = 2
        }
        private DataGridViewBaseTool dgvTool = new DataGridViewBaseTool();
        /// <summary>
        /// After the form closes, Changed means edits were made but discarded, ChangeEnter means
        /// they were saved, and NoChanged means nothing was touched.
        /// </summary>
        public DataChanged DataChanged;
        DataJyuminW dJyumin = new DataJyuminW();
        DataKokuhoW dKokuho = new DataKokuhoW();
        /// <summary>
        /// Each entry ties a text box to the matching setter and getter on dJyumin or dKokuho, so
        /// loading, checking and the change wiring run as loops over these arrays.
        /// </summary>
        SetupTextBoxDecimal[] decimalTextBox;
        SetupTextBoxInt[] intTextBox;

        public FmSetup(Settings settings)
        {
            InitializeComponent();

            DataChanged = DataChanged.NoChanged;

            // Binding here lets every getter used in Load and the setSetting calls in 決定 reach the
            // passed settings.
            dJyumin.DataJyuminSettingAddress(settings);
            dKokuho.DataKokuhoSettingAddress(settings);

            // 率(%) は必須
            decimalTextBox = new SetupTextBoxDecimal[] {
                new SetupTextBoxDecimal(TbKenminzei, dJyumin.setKenminzeiNull, dJyumin.getKenminzeiNull),
                new SetupTextBoxDecimal(TbSiminzei, dJyumin.setSiminzeiNull, dJyumin.getSiminzeiNull),
                new SetupTextBoxDecimal(TbKokuhoIryozei, dKokuho.setKokuhoIryozeiNull, dKokuho.getKokuhoIryozeiNull),
                new SetupTextBoxDecimal(TbKokuhoKokizei, dKokuho.setKokuhoKokizeiNull, dKokuho.getKokuhoKokizeiNull),
                new SetupTextBoxDecimal(TbKokuhoKaigozei, dKokuho.setKokuhoKaigozeiNull, dKokuho.getKokuhoKaigozeiNull),
                new SetupTextBoxDecimal(TbKokiIryoRitu, dKokuho.setKokiIryoRituNull, dKokuho.getKokiIryoRituNull),
            };

            // 世帯割だけは空欄でもよい
            intTextBox = new SetupTextBoxInt[] {
                new SetupTextBoxInt(TbJyuminKintowari, false, dJyumin.setJyuminKintowariNull, dJyumin.getJyuminKintowariNull),
                new SetupTextBoxInt(TbKokuhoIryoKinto, false, dKokuho.setKokuhoIryoKintoNull, dKokuho.getKokuhoIryoKintoNull),
                new SetupTextBoxInt(TbKokuhoKokukinto, false, dKokuho.setKokuhoKokukintoNull, dKokuho.getKokuhoKokukintoNull),
                new SetupTextBoxInt(TbKokuhoKaigokinto, false, dKokuho.setKokuhoKaigokintoNull, dKokuho.getKokuhoKaigokintoNull),
                new SetupTextBoxInt(TbKokuhoIryoSetai, true, dKokuho.setKokuhoIryoSetaiNull, dKokuho.getKokuhoIryoSetaiNull),
                new SetupTextBoxInt(TbKokuhoKokiSetai, true, dKokuho.setKokuhoKokiSetaiNull, dKokuho.getKokuhoKokiSetaiNull),
                new SetupTextBoxInt(TbKokuhoKaigoSetai, true, dKokuho.setKokuhoKaigoSetaiNull, dKokuho.getKokuhoKaigoSetaiNull),
                new SetupTextBoxInt(TbKokuhoIryoMax, false, dKokuho.setKokuhoIryoMaxNull, dKokuho.getKokuhoIryoMaxNull),
                new SetupTextBoxInt(TbKokuhoKokuMax, false, dKokuho.setKokuhoKokuMaxNull, dKokuho.getKokuhoKokuMaxNull),
                new SetupTextBoxInt(TbKokuhoKaigoMax, false, dKokuho.setKokuhoKaigoMaxNull, dKokuho.getKokuhoKaigoMaxNull),
                new SetupTextBoxInt(TbKokiIryoKinto, false, dKokuho.setKokiIryoKintoNull, dKokuho.getKokiIryoKintoNull),
                new SetupTextBoxInt(TbKokiIryoMax, false, dKokuho.setKokiIryoMaxNull, dKokuho.getKokiIryoMaxNull),
            };
        }

        //起動
        private void FmSetup_Load(object sender, EventArgs e)
        {
            // Rate boxes are shown as decimals, while the integer boxes use setValue.
            for (int i = 0; i < decimalTextBox.Length; i++)
            {
                decimalTextBox[i].DispDecimal();
            }
            for (int i = 0; i < intTextBox.Length; i++)
            {
                intTextBox[i].setValue();
            }
            CbKokuminKenko.Checked = dKokuho.getKokuminKenko();
            CbKokuho30per.Checked = dKokuho.getKokuho30per();
            //介護の所得段階
            DgbKaigo.RowCount = dKokuho.KaigoS.Count;
            // One grid row per entry in KaigoS; the designer forbids adding or deleting rows, so
            // RowCount still equals this count when 決定 reads the grid back.
            for (int i = 0; i < dKokuho.KaigoS.Count; i++)
            {
                dgvTool.SetDGVPositiveIntNull(DgbKaigo, (int)KaigoRetu.SYOTOKU, i, dKokuho.getKaigoTotalSyotokuNull(i));
                // The 以上 cell holds a plain bool, so it is set directly rather than through
                // dgvTool.
                DgbKaigo[(int)KaigoRetu.OVER, i].Value = dKokuho.getKaigoOver(i);
                dgvTool.SetDGVPositiveIntNull(DgbKaigo, (int)KaigoRetu.KAIGO, i, dKokuho.getSetupKaigoNull(i));
            }

            // 表示の後でイベントをつなぐので、開いて閉じただけでは変更にならない
            for (int i = 0; i < decimalTextBox.Length; i++)
            {
                decimalTextBox[i].SetEventFunc(changeValue);
            }
            for (int i = 0; i < intTextBox.Length; i++)
            {
                intTextBox[i].SetEventFunc(changeValue);
            }
            CbKokuminKenko.CheckedChanged += new EventHandler(changeValue);
            CbKokuho30per.CheckedChanged += new EventHandler(changeValue);
            DgbKaigo.CellValueChanged += new DataGridViewCellEventHandler(DgbKaigo_CellValueChanged);
        }

        private void FmSetup_KeyPress(object sender, KeyPressEventArgs e)
        {
            //EscKeyで元画面
            if (e.KeyChar == (char)Keys.Escape)
            {
                // KeyPreview is on, so the form sees Esc before the focused control; closing here
                // saves nothing and leaves DataChanged as it is.
                e.Handled = true;
                Close();
            }
        }

        //決定
        private void cmndEnter(object sender, EventArgs e)
        {
            // Every box is reset and checked, with no early exit, so all empty required boxes are
            // marked in one pass.
            bool result = true;
            // 必須の欄が空なら黄色にして画面に残る
            for (int i = 0; i < decimalTextBox.Length; i++)
            {
                decimalTextBox[i].BGColorWhite();
                decimalTextBox[i].CheckDecimalNull(ref result);
            }
            for (int i = 0; i < intTextBox.Length; i++)
            {
                intTextBox[i].BGColorWhite();
                intTextBox[i].CheckIntNull(ref result);
            }
            if (result)
            {
                // A save with no edits stays NoChanged even though the values are written back.
                if (DataChanged == DataChanged.Changed) { DataChanged = DataChanged.ChangeEnter; }

                dKokuho.setKokuminKenko(CbKokuminKenko.Checked);
                dKokuho.setKokuho30per(CbKokuho30per.Checked);
                for (int i = 0; i < DgbKaigo.RowCount; i++)
                {
                    dKokuho.setKaigoTotalSyotokuNull(i, dgvTool.GetDGVPositiveIntNull(DgbKaigo, (int)KaigoRetu.SYOTOKU, i));
                    // An empty or non-bool cell gives a null bool?, which GetValueOrDefault turns
                    // into false.
                    dKokuho.setKaigoOver(i, (DgbKaigo[(int)KaigoRetu.OVER, i].Value as bool?).GetValueOrDefault());
                    dKokuho.setKaigoKaigoNull(i, dgvTool.GetDGVPositiveIntNull(DgbKaigo, (int)KaigoRetu.KAIGO, i));
                }
                //共通設定に値を返す
                dJyumin.setSettingJyuminzei();
                // This must follow the grid and check box copies above, or the settings would get
                // the old 介護 values.
                dKokuho.setSettingKokuhozei();
                // Reached only when every check passed; otherwise the form stays open with the
                // marked boxes.
                Close();
            }
        }

        //取消
        private void cmndCancel(object sender, EventArgs e)
        {
            // The working copies are dropped with the form, so the settings keep their earlier
            // values.
            Close();
        }

        //変更フラグを立てる
        private void changeValue(object sender, EventArgs e)
        {
            // Shared by every text box, both check boxes and, through its own handler, the grid.
            DataChanged = DataChanged.Changed;
        }

        //Leaveでコンマ付きに表示
        private void intTextBox_Leave(object sender, EventArgs e)
        {
            for (int i = 0; i < intTextBox.Length; i++)
            {
                // Finds the wrapper by reference; only the integer boxes are wired to this Leave
                // handler, so decimal boxes never arrive here.
                if (intTextBox[i].tb == sender)
                {
                    intTextBox[i].DispInt();
                    break;
                }
            }
        }

        //介護の所得段階が変更されたとき
        private void DgbKaigo_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any column counts as an edit, including the 以上 check box.
            DataChanged = DataChanged.Changed;
            if (e.ColumnIndex != (int)KaigoRetu.OVER)
            {
                // The handler is detached around SetDGVChanged so that any value it writes back
                // into the cell does not re-enter this method.
                DgbKaigo.CellValueChanged -= new DataGridViewCellEventHandler(DgbKaigo_CellValueChanged);
                dgvTool.SetDGVChanged(DgbKaigo, e.ColumnIndex, e.RowIndex);
                DgbKaigo.CellValueChanged += new DataGridViewCellEventHandler(DgbKaigo_CellValueChanged);
            }
        }

        //チェックボックスを即反応させる
        private void DgbKaigo_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box cell normally raises CellValueChanged only after the cell loses focus;
            // committing as soon as it is dirty makes a tick count at once.
            if (DgbKaigo.CurrentCell.ColumnIndex == (int)KaigoRetu.OVER && DgbKaigo.IsCurrentCellDirty)
            {
                DgbKaigo.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
    }
}
