/*
 * Shows the two pension withholding-slip columns, computes estimated withholding and totals as the
 * user types, and on Enter writes the results back into the shared Settings and Calculation
 * objects. Each value sits in a one-element nullable array, and that array is what is handed to a
 * HaitoTextBoxInt together with its text box. The TextChanged handlers read one box, recompute the
 * derived values in a fixed order, then refresh the output boxes. cmndCompare temporarily pushes
 * the dialog's totals into Calculation, runs the tax calculations with and without a return,
 * restores the saved values, and shows the comparison.
 */
using System;
using System.Windows.Forms;

namespace KauteiShinkoku
{
    public partial class FmNenkin : Form
    {
        /// <summary>
        /// Starts as NoChanged, becomes Changed after any text edit or checkbox toggle, and becomes
        /// ChangeEnter only when Enter is pressed after a change.
        /// </summary>
        public utility.DataChanged DataChanged;
        /// <summary>
        /// Base rates per payment; each goes through nCalc.AddHukkoTokubetu before use, and the
        /// company-pension rate is applied with no deduction.
        /// </summary>
        private const decimal ROREI_ZEI = 0.05M;
        private const decimal KIGYO_ZEI = 0.075M;
        /// <summary>
        /// Annual amount from the constructor; one sixth of it is added to the public-pension
        /// deduction for each payment.
        /// </summary>
        private int kokuhoZei;
        /// <summary>
        /// Links each text box to its value slot; the last three entries have no TextChanged
        /// handler because their boxes are read-only outputs.
        /// </summary>
        private HaitoTextBoxInt[] intTextBox;
        private Settings nSetting;
        private Calculation nCalc;
        /// <summary>
        /// A null slot means no amount entered or no tax computed, which is shown differently from
        /// zero.
        /// </summary>
        private int?[] inZatu = new int?[1];
        private int?[] inRoreiNenkin = new int?[1];
        private int?[] inKigyoNenkin = new int?[1];
        private int?[] roreiNenkGensenSyo = new int?[1];
        private int?[] kigyoNenkGensenSyo = new int?[1];
        private int?[] tmpSyotokuZatu = new int?[1];
        private int?[] tmpZatuGensenSyo = new int?[1];
        //----経済所得控控除の額
        private const int NKOJO_22_500 = 45000;
        /// <summary>
        /// Each of these constants, like NKOJO_22_500 above, holds twice the figure in its name,
        /// and they are compared with per-payment amounts (annual divided by 6).
        /// </summary>
        private const int NKOJO_30_000 = 60000;
        private const int NKOJO_32_500 = 65000;
        private const int NKOJO_35_000 = 70000;
        private const int NKOJO_40_000 = 80000;
        private const int NKOJO_52_500 = 105000;
        private const int NKOJO_62_500 = 125000;
        private const int NKOJO_65_000 = 130000;
        private const int NKOJO_90_000 = 180000;
        private const int NKOJO_130_000 = 260000;

        /// <summary>
        /// Copies the starting values out of settings and calculation so that Cancel or Esc leave
        /// both objects untouched.
        /// </summary>
        public FmNenkin(Settings settings, Calculation calculation, int kokuho_ze)
        {
            InitializeComponent();
            nSetting = settings;
            nCalc = calculation;
            inZatu[0] =  nSetting.InZatu;
            inRoreiNenkin[0] = nSetting.InRoreiNenkin;
            inKigyoNenkin[0] = nSetting.InKigyoNenkin;
            roreiNenkGensenSyo[0] = nSetting.RoreiNenkGensenSyo;
            kigyoNenkGensenSyo[0] = nSetting.KigyoNenkGensenSyo;
            tmpSyotokuZatu[0] = nCalc.getSyotokuZatuNull();
            tmpZatuGensenSyo[0] = nCalc.getZatuGensenSyoNull();
            kokuhoZei = kokuho_ze;
            DataChanged = utility.DataChanged.NoChanged;
            // The designer wires no TextChanged handlers; the editable boxes get theirs only
            // through these wrappers.
            intTextBox = new HaitoTextBoxInt[] {
                new HaitoTextBoxInt(TbInRoreiNenkin, new EventHandler(TbInRoreiNenkin_TextChanged), inRoreiNenkin),
                new HaitoTextBoxInt(TbRoreiNenkGensenSyo, new EventHandler(TbRoreiNenkGensenSyo_TextChanged), roreiNenkGensenSyo),
                new HaitoTextBoxInt(TbInKigyoNenkin, new EventHandler(TbInKigyoNenkin_TextChanged), inKigyoNenkin),
                new HaitoTextBoxInt(TbKigyoNenkGensenSyo, new EventHandler(TbKigyoNenkGensenSyo_TextChanged), kigyoNenkGensenSyo),
                new HaitoTextBoxInt(TbInZatu, null, inZatu),
                new HaitoTextBoxInt(TbSyotokuZatu, null, tmpSyotokuZatu),
                new HaitoTextBoxInt(TbZatuGensenSyo, null, tmpZatuGensenSyo)};
        }

        /// <summary>
        /// Shows every stored value, then sets the checkbox.
        /// </summary>
        private void FmNenkin_Load(Object sender, EventArgs e)
        {
            for (int i = 0; i < intTextBox.Length; i++)
            {
                intTextBox[i].setValue();
            }
            // CheckedChanged is subscribed only after this assignment, so loading the saved state
            // does not mark the dialog as changed.
            CbKakuteiSinkoku.Checked =  nCalc.getZatuKakutei();
            // ---- ValueChangedイベント
            CbKakuteiSinkoku.CheckedChanged += new EventHandler(changeValue);
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Esc is caught here whichever control has focus;
        /// closing this way saves nothing.
        /// </summary>
        private void FmNenkin_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\x1b') //ESCの入力
            {
                e.Handled = true;
                Close();
            }
        }

        /// <summary>
        /// Writes this dialog's values into the shared objects before closing; Cancel and Esc
        /// close without writing, so edits are dropped.
        /// </summary>
        private void cmndEnter(Object sender, EventArgs e)
        {
            // DataChanged stays NoChanged if nothing was edited, but the values below are written
            // back in every case.
            if (DataChanged == utility.DataChanged.Changed)
            {
                DataChanged = utility.DataChanged.ChangeEnter;
            }//参照元へこの値を伝える
            nSetting.InZatu = inZatu[0];
            nSetting.InRoreiNenkin = inRoreiNenkin[0];
            nSetting.InKigyoNenkin = inKigyoNenkin[0];
            nSetting.RoreiNenkGensenSyo = roreiNenkGensenSyo[0];
            nSetting.KigyoNenkGensenSyo = kigyoNenkGensenSyo[0];
            nCalc.setZatuKakutei(CbKakuteiSinkoku.Checked);
            nCalc.setSyotokuZatuNull(tmpSyotokuZatu[0]);
            nCalc.setZatuGensenSyoNull(tmpZatuGensenSyo[0]);
            Close();
        }

        /// <summary>
        /// Runs the tax calculations twice, once with the return flag true and once false, into a
        /// comparison form; FmJyumin and FmKokuho are used only for their calculations and are
        /// never shown.
        /// </summary>
        private void cmndCompare(Object sender, EventArgs e)
        {
            // 入力を保持
            bool orgZatuKakutei = nCalc.getZatuKakutei();
            // These originals are restored before the comparison opens; only InZatu, the income
            // and the withholding total go into the shared objects, not the individual pension
            // fields.
            int? zatuSetValue = nSetting.InZatu;
            int? zatuIppanValue = nCalc.getSyotokuZatuNull();
            int? zatuGensenSyoValue = nCalc.getZatuGensenSyoNull();
            FmJyumin fmJyumin = new FmJyumin();
            FmKokuho fmKokuho = new FmKokuho();
            FmCmpHaito fmCmp = new FmCmpHaito(FmCmpHaito.HIKAKU.NENKIN);

            // ----入力データの取り込み
            nSetting.InZatu = inZatu[0];
            nCalc.setSyotokuZatuNull(tmpSyotokuZatu[0]);
            nCalc.setZatuGensenSyoNull(tmpZatuGensenSyo[0]);
 
            // ---- 確定申告を行うとき
            nCalc.setZatuKakutei(true);
            // The filed-return column is filled only when all income is REAL; otherwise its values
            // are left unset.
            if (nCalc.GetAllSyotoku() == Calculation.Syotoku.REAL)
            {
                // 再計算（トグル）
                nCalc.SyotokuSaikeisani2020();
                nCalc.CalcSyotokuzei();
                fmJyumin.CalcJyuminzei(nSetting, nCalc);
                fmKokuho.CalcKokuhozei(nSetting, nCalc);
                fmCmp.SetSyotokuzeiSuru(nCalc.getAllSyotokuzeiNull());
                fmCmp.SetJuminzeiSuru(fmJyumin.getJyuminzeiNull());
                fmCmp.SetKokuhozeiSuru(fmKokuho.getKokuhozeiNull());
                fmCmp.SetNoAllNullSuru();
            }

            // ---- 確定申告をしないとき
            nCalc.setZatuKakutei(false);
            // FLAG fills the unfiled column only when pension income is also FLAG, and then uses
            // the withholding total as the income tax.
            switch (nCalc.GetAllSyotoku())
            {

                case Calculation.Syotoku.FLAG:
                    if (nCalc.GetNenkinSyotoku() == Calculation.Syotoku.FLAG)
                    {
                        fmJyumin.CalcJyuminzei(nSetting, nCalc);
                        fmKokuho.CalcKokuhozei(nSetting, nCalc);
                        fmCmp.SetSyotokuzeiSinai(nCalc.getZatuGensenSyoNull());
                        fmCmp.SetJuminzeiSinai(fmJyumin.getJyuminzeiNull());
                        fmCmp.SetKokuhozeiSinai(fmKokuho.getKokuhozeiNull());
                        fmCmp.SetNoAllNullSinai();
                    }
                    break;

                case Calculation.Syotoku.REAL:
                    // 再計算（トグル）
                    nCalc.SyotokuSaikeisani2020();
                    nCalc.CalcSyotokuzei();
                    fmJyumin.CalcJyuminzei(nSetting, nCalc);
                    fmKokuho.CalcKokuhozei(nSetting, nCalc);
                    // If both are null the income-tax cell is skipped; otherwise null parts count
                    // as 0, so tax 0 plus withholding 3,000 gives 3,000.
                    if (nCalc.getAllSyotokuzeiNull() != null || nCalc.getZatuGensenSyoNull() != null)
                    {
                        fmCmp.SetSyotokuzeiSinai(nCalc.getAllSyotokuzei0() + nCalc.getZatuGensenSyo0());
                    }
                    fmCmp.SetJuminzeiSinai(fmJyumin.getJyuminzeiNull());
                    fmCmp.SetKokuhozeiSinai(fmKokuho.getKokuhozeiNull());
                    fmCmp.SetNoAllNullSinai();
                    break;

            }

            // ---- 返還
            nCalc.setZatuKakutei(orgZatuKakutei);                 // 給与-申告チェックを戻す
            // Computed results from the last recalculation are not rerun after this restore.
            nSetting.InZatu = zatuSetValue;                     // 元データに戻す
            nCalc.setSyotokuZatuNull(zatuIppanValue);          // //
            nCalc.setZatuGensenSyoNull(zatuGensenSyoValue);    // //
            fmCmp.ShowDialog(this);
            fmCmp.Dispose();
            fmKokuho.Dispose();
            fmJyumin.Dispose();
        }

        private void cmndCancel(Object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Order matters: the withholding estimate must exist before the withholding total, and
        /// inZatu must be summed before CalcZatuSyotoku reads it.
        /// </summary>
        private void TbInRoreiNenkin_TextChanged(Object sender, EventArgs e)
        {
            getTextBoxValue(TbInRoreiNenkin);
            //---- 老齢年金
            calcRoreiGensenTyo();
            setTextBoxValue(TbRoreiNenkGensenSyo);
            //---- 支払金額合計
            calcTotalZatuSyunyu();
            //---- 一般所得、源泉徴収
            tmpSyotokuZatu[0] = nCalc.CalcZatuSyotoku(inZatu[0]); // 支払い金額から、雑所得の計算を行う
            calcTotalGensenTyo();
            setReadOnlyTextBoxValue();
        }

        /// <summary>
        /// Rewrites the box from its stored value when focus leaves.
        /// </summary>
        private void TbInRoreiNenkin_Leave(Object sender, EventArgs e)
        {
            setTextBoxValue(TbInRoreiNenkin);
        }

        /// <summary>
        /// Same chain as the public-pension handler, using the flat company-pension estimate.
        /// </summary>
        private void TbInKigyoNenkin_TextChanged(Object sender, EventArgs e)
        {
            getTextBoxValue(TbInKigyoNenkin);
            //---- 企業年金等
            calcKigyoGensenTyo();
            setTextBoxValue(TbKigyoNenkGensenSyo);
            //---- 支払金額合計
            calcTotalZatuSyunyu();
            //---- 一般所得、源泉徴収
            tmpSyotokuZatu[0] = nCalc.CalcZatuSyotoku(inZatu[0]); // 支払い金額から、雑所得の計算を行う
            calcTotalGensenTyo();
            setReadOnlyTextBoxValue();
        }

        private void TbInKigyoNenkin_Leave(Object sender, EventArgs e)
        {
            setTextBoxValue(TbInKigyoNenkin);
        }

        /// <summary>
        /// A typed withholding amount replaces the estimate in the total without touching income.
        /// </summary>
        private void TbRoreiNenkGensenSyo_TextChanged(Object sender, EventArgs e)
        {
            getTextBoxValue(TbRoreiNenkGensenSyo);
            //---- 源泉徴収税額の合計額
            calcTotalGensenTyo();
            setReadOnlyTextBoxValue();
        }

        private void TbRoreiNenkGensenSyo_Leave(Object sender, EventArgs e)
        {
            setTextBoxValue(TbRoreiNenkGensenSyo);
        }

        private void TbKigyoNenkGensenSyo_TextChanged(Object sender, EventArgs e)
        {
            getTextBoxValue(TbKigyoNenkGensenSyo);
            //---- 源泉徴収税額の合計額
            calcTotalGensenTyo();
            setReadOnlyTextBoxValue();
        }

        private void TbKigyoNenkGensenSyo_Leave(Object sender, EventArgs e)
        {
            setTextBoxValue(TbKigyoNenkGensenSyo);
        }

        /// <summary>
        /// Attached in FmNenkin_Load; any toggle counts as a change, even one that returns to the
        /// loaded state.
        /// </summary>
        private void changeValue(Object sender, EventArgs e)
        {
            DataChanged = utility.DataChanged.Changed;
        }

        /// <summary>
        /// Estimates one sixth of a year's withholding and scales it back up. Under-65 example:
        /// annual 1,200,000 gives 200,000 per payment and a deduction of 180,000; with kokuhoZei
        /// 60,000 it becomes 190,000, leaving 10,000 to tax.
        /// </summary>
        private void calcRoreiGensenTyo()
        {
            decimal HUKKO_ZEI = nCalc.AddHukkoTokubetu(ROREI_ZEI);
            if (inRoreiNenkin[0] != null)
            {
                // Integer division drops the remainder, so an annual amount of 1,000,003 is
                // treated as 166,667 × 6.
                int sikyu_12 = (int)inRoreiNenkin[0] / 6; // 月額
                int kojo = calcNenkinKojo(sikyu_12);
                // When the deduction equals or exceeds the payment the result is null, not 0.
                kojo += kokuhoZei / 6; // 社会保険料控除の代わり
                if (sikyu_12 > kojo)
                {
                    // The cast truncates per payment before multiplying by 6, so the annual figure
                    // can be up to 5 below the untruncated product.
                    int zeigaku = (int)((sikyu_12 - kojo) * HUKKO_ZEI);
                    roreiNenkGensenSyo[0] = zeigaku * 6;
                }
                else
                {
                    roreiNenkGensenSyo[0] = null;
                }
            }
            else
            {
                roreiNenkGensenSyo[0] = null;
            }
        }

        /// <summary>
        /// Builds a fresh DataKyuyoElse from nSetting on each call, so spouse and dependent counts
        /// are always read from the current settings. The base is a quarter of the payment plus
        /// 130,000, raised to a floor.
        /// </summary>
        private int calcNenkinKojo(int sikyu_2)
        {
            //---- 配偶者・扶養親子の状態を読み込む
            DataKyuyoElse dataKyuYoElse = new DataKyuyoElse();
            dataKyuYoElse.DataKyuyoElseSettingAddress(nSetting);
            // ---- 全員の経済控除
            int nenkinKojo = sikyu_2 / 4 + NKOJO_65_000;
            // Over65 and above take the higher floor of 260,000; anything lower takes 180,000.
            if (nCalc.getAge() >= utility.Age.Over65)
            {
                if (nenkinKojo < NKOJO_130_000) // 現実の控除は（５％の計算も入れて）263.996万円
                {
                    nenkinKojo = NKOJO_130_000;
                }
            }
            else
            {
                if (nenkinKojo < NKOJO_90_000)
                {
                    nenkinKojo = NKOJO_90_000;
                }
            }
            // ---- 配偶者控除
            int haiguKoujo = 0;
            // Spouse Yes adds 65,000, Old adds 80,000, and any other value adds nothing.
            switch (dataKyuYoElse.getHaiguSpec())
            {
                case utility.PartnerSpec.Yes:
                    haiguKoujo = NKOJO_32_500;
                    break;
                case utility.PartnerSpec.Old:
                    haiguKoujo = NKOJO_40_000;
                    break;
            }
            // ---- 扶養親族の控除
            int fuyoKoujo = dataKyuYoElse.getNumFuyoIppan() * NKOJO_32_500
                + dataKyuYoElse.getNumFuyoTokutei() * NKOJO_52_500
                + (dataKyuYoElse.getNumFuyoDoParent() + dataKyuYoElse.getNumFuyoBeParent()) * NKOJO_40_000
                + dataKyuYoElse.getNumSyogaiIppan() * NKOJO_22_500
                + dataKyuYoElse.getNumSyogaiToku() * NKOJO_35_000
                + dataKyuYoElse.getNumSyogaiDoToku() * NKOJO_62_500;
            // ---- 本人の寡夫控除
            int honninKoujo = 0;
            if (dataKyuYoElse.getHonninSpec() == utility.OwnSpec.Kafu)
            {
                honninKoujo = NKOJO_22_500;
            }
            // Example: Over65, payment 200,000, spouse Yes and one general dependent gives 260,000
            // + 65,000 + 65,000 = 390,000.
            return nenkinKojo + haiguKoujo + fuyoKoujo + honninKoujo;
        }

        /// <summary>
        /// Applies the rate to the whole per-payment amount; annual 600,000 gives 100,000 × rate,
        /// truncated, then × 6.
        /// </summary>
        private void calcKigyoGensenTyo()
        {
            decimal HUKKO_ZEI = nCalc.AddHukkoTokubetu(KIGYO_ZEI);
            if (inKigyoNenkin[0] != null)
            {
                int sikyu_12 = (int)inKigyoNenkin[0] / 6; // 月額
                int zeigaku = (int)(sikyu_12 * HUKKO_ZEI);
                kigyoNenkGensenSyo[0] = zeigaku * 6;
            }
            else
            {
                kigyoNenkGensenSyo[0] = null;
            }
        }

        /// <summary>
        /// The total is null only when both parts are null; a missing side counts as 0, so null and
        /// 3,000 give 3,000.
        /// </summary>
        private void calcTotalGensenTyo()
        {
            if (roreiNenkGensenSyo[0] != null || kigyoNenkGensenSyo[0] != null)
            {
                int roreiZei = roreiNenkGensenSyo[0] ?? 0;
                int kigyoZei = kigyoNenkGensenSyo[0] ?? 0;
                tmpZatuGensenSyo[0] = roreiZei + kigyoZei;
            }
            else
            {
                tmpZatuGensenSyo[0] = null;
            }
        }

        /// <summary>
        /// Same rule for payments: null only when both pensions are empty, so inZatu is null when
        /// nothing has been entered.
        /// </summary>
        private void calcTotalZatuSyunyu()
        {
            if (inRoreiNenkin[0] != null || inKigyoNenkin[0] != null)
            {
                int roreiNenkin = inRoreiNenkin[0] ?? 0;
                int kigyoNenkin = inKigyoNenkin[0] ?? 0;
                inZatu[0] = roreiNenkin + kigyoNenkin;
            }
            else
            {
                inZatu[0] = null;
            }
        }

        /// <summary>
        /// Finds the wrapper by reference and updates only the first match; a box with no wrapper
        /// is ignored.
        /// </summary>
        private void setTextBoxValue(TextBox text_box)
        {
            for (int i = 0; i < intTextBox.Length; i++)
            {
                if (intTextBox[i].tb == text_box)
                {
                    intTextBox[i].setValue(); break;
                }
            }
        }

        /// <summary>
        /// Marks the dialog changed before reading, on every call whatever the text.
        /// </summary>
        private void getTextBoxValue(TextBox text_box)
        {
            DataChanged = utility.DataChanged.Changed;
            for (int i = 0; i < intTextBox.Length; i++)
            {
                if (intTextBox[i].tb == text_box)
                {
                    intTextBox[i].getValue(); break;
                }
            }
        }

        /// <summary>
        /// In the designer layout the read-only boxes are TbInZatu, TbSyotokuZatu and
        /// TbZatuGensenSyo, so this refreshes all computed outputs together.
        /// </summary>
        private void setReadOnlyTextBoxValue()
        {
            for (int i = 0; i < intTextBox.Length; i++)
            {
                if (intTextBox[i].tb.ReadOnly)
                {
                    intTextBox[i].setValue();
                }
            }
        }
    }
}
