/*
 * Works out a national health insurance tax breakdown for one filer and shows it in a read-only
 * grid. Before the form loads, a caller must run CalcKokuhozei, or at least SetCalcSetting,
 * because both bind kCalc and the settings wrappers and FmKokuho_Load dereferences kCalc.
 * CalcKokuhozei resets every amount, derives the assessment base and per-person counts, then fills
 * the medical, elderly-support and nursing-care fields that the filer's age band calls for and
 * stores their sum. FmKokuho_Load reads those same fields into the grid, with TATE choosing the
 * column and YOKO the row. The stored total is read back through getKokuhozeiNull or
 * getKokuhozei0.
 */
using System;
using System.Windows.Forms;

using static KauteiShinkoku.utility;

namespace KauteiShinkoku {
    public partial class FmKokuho : Form {
        /// <summary>
        /// Rates, per-person amounts, caps and brackets are read through kSetup, and dependant
        /// counts through kKyuyoElse; both are pointed at a Settings object on every SetCalcSetting
        /// or CalcKokuhozei call.
        /// </summary>
        DataKokuho kSetup = new DataKokuho();
        DataKyuyoElse kKyuyoElse = new DataKyuyoElse();
        DataGridViewBaseTool dgbTool = new DataGridViewBaseTool();

        /// <summary>
        /// kokuhozei is the grand total, including the separate nursing-care premium for Over75 and
        /// Over65; kokuhoTotal leaves that premium out and is what the TOTAL row shows.
        /// </summary>
        private int? kokuhozei;
        private int? kokuhoTotal;
        private int? kokiHokenTotal;
        private int? kokiHokenSyotokuwari;
        private int? kokiHokenKintowari;
        private int? kaigoHokenRyo;
        /// <summary>
        /// Unlike the nullable amounts, these two are plain ints that start at 0.
        /// </summary>
        private int kyuyo30;
        private int santeiKiso;
        private int? syotokuIryo;
        private int? syotokuKoki;
        private int? syotokuKaigo;
        private int? kintoIryo;
        private int? kintoKoki;
        private int? kintoKaigo;
        private int? totalIryo;
        private int? totalKoki;
        private int? totalKaigo;
        /// <summary>
        /// Stays null until SetCalcSetting or CalcKokuhozei assigns it.
        /// </summary>
        private Calculation kCalc;
        /// <summary>
        /// Each value is a grid row index; the five values match the five rows of DGB_NAME and the
        /// RowCount set in FmKokuho_Load.
        /// </summary>
        enum YOKO {
            SYOTOKUWARI = 0,
            KINTOWARI = 1,
            BYODOWARI = 2,
            SUB_TOTAL = 3,
            TOTAL = 4,
        }
        /// <summary>
        /// Each value is a grid column index; column 0 holds the row labels, so amounts start at
        /// column 1.
        /// </summary>
        enum TATE {
            IRYO = 1,
            KOKI = 2,
            KAIGO = 3,
        }
        /// <summary>
        /// One row per age band, selected by casting kCalc.getAge() to int, so the Age values must
        /// lie in 0 to 3; each row supplies the headers of grid columns 1 to 3.
        /// </summary>
        string[,] DGB_HEADER = new string[,] {
            { "医療給付費", "後期高齢者支援金", "介護納付金" },
            { "医療給付費", "後期高齢者支援金", "介護納付金" },
            { "医療給付費", "後期高齢者支援金", "介護保険料" },
            { "医療保険料", "", "介護保険料" },
        };
        /// <summary>
        /// Copied cell by cell into the grid, so besides setting the column-0 labels it blanks
        /// columns 1 to 3 before any amounts are written.
        /// </summary>
        string[,] DGB_NAME = new string[,] {
            { "所得割", "", "", "" },
            { "均等割", "", "", "" },
            { "平等割", "", "", "" },
            {  "合計", "", "", "" },
            {"保険税額", "", "", "" },
        };

        //--- メインルーチン

        public FmKokuho() {
            // initVariable touches only fields, not controls, so it can run before the designer
            // creates them.
            initVariable();
            InitializeComponent();
        }
        /// <summary>
        /// メンバー変数の初期化
        /// </summary>
        public void initVariable() {
            // null marks an amount that was not computed for the current age band.
            kyuyo30 = 0;
            santeiKiso = 0;
            kokuhozei = null;
            kokuhoTotal = null;
            kaigoHokenRyo = null;
            kokiHokenTotal = null;
            kokiHokenSyotokuwari = null;
            kokiHokenKintowari = null;
            syotokuIryo = null;
            syotokuKoki = null;
            syotokuKaigo = null;
            kintoIryo = null;
            kintoKoki = null;
            kintoKaigo = null;
            totalIryo = null;
            totalKoki = null;
            totalKaigo = null;
        }
        private void FmKokuho_Load(object sender, EventArgs e) {
            // Rows must exist before the cell indexers below are used.
            DgbKokuho.RowCount = 5;
            int age = (int)kCalc.getAge();

            for (int col = 0; col < DGB_HEADER.GetLength(1); col++) {
                // col + 1 skips the label column.
                DgbKokuho.Columns[col + 1].HeaderText = DGB_HEADER[age, col];
            }
            for (int yoko = 0; yoko < DGB_NAME.GetLength(0); yoko++) {
                for (int tate = 0; tate < DGB_NAME.GetLength(1); tate++) {
                    // The DataGridView indexer takes column first and row second, the reverse of
                    // DGB_NAME's [row, column].
                    DgbKokuho[tate, yoko].Value = DGB_NAME[yoko, tate];
                }
            }

            LblKiso.Text = "";
            LblKyuyo30.Text = "";
            // The base and salary labels appear only when getKokuminKenko() is true and the filer
            // is not Over75; otherwise both stay empty.
            if (kSetup.getKokuminKenko() && kCalc.getAge() != Age.Over75) {
                LblKiso.Text = "算定基礎額 " + string.Format("{0:#,0}", santeiKiso);
                if (kyuyo30 > 0) {
                    LblKyuyo30.Text = "給与30% " + string.Format("{0:#,0}", kyuyo30);
                }
            }

            // Over75 fills column 1 with the late-elderly amounts and puts the nursing-care
            // premium in the first row of column 3; Over65 adds medical and support columns to
            // that premium; Over40 shows all three tax parts; Under39 shows medical and support.
            switch (kCalc.getAge()) {
                case Age.Over75:
                    dispKokiKoresyaIryo();
                    setDGVKaigoHoken();
                    break;
                case Age.Over65:
                    dispKokuhoIryo();
                    dispKokuhoKokiSien();
                    setDGVKaigoHoken();
                    break;
                case Age.Over40:
                    dispKokuhoIryo();
                    dispKokuhoKokiSien();
                    dispKokuhoKaigo();
                    break;
                case Age.Under39:
                    dispKokuhoIryo();
                    dispKokuhoKokiSien();
                    break;
            }
            // The TOTAL row is always written to the medical column, whichever band applies.
            setDGVIryoIntNull(YOKO.TOTAL, kokuhoTotal);
        }
        /// <summary>
        /// No household-equal row is written for this band.
        /// </summary>
        private void dispKokiKoresyaIryo() {
            setDGVIryoIntNull(YOKO.SYOTOKUWARI, kokiHokenSyotokuwari);
            setDGVIryoIntNull(YOKO.KINTOWARI, kokiHokenKintowari);
            setDGVIryoIntNull(YOKO.SUB_TOTAL, kokiHokenTotal);
        }
        private void dispKokuhoIryo() {
            setDGVIryoIntNull(YOKO.SYOTOKUWARI, syotokuIryo);
            setDGVIryoIntNull(YOKO.KINTOWARI, kintoIryo);
            // The household amount comes straight from settings and also receives
            // getKokuminKenko(), which setDGVByodoIntNullBool forwards to the grid tool.
            setDGVByodoIntNullBool(TATE.IRYO, kSetup.getKokuhoIryoSetaiNull());
            setDGVIryoIntNull(YOKO.SUB_TOTAL, totalIryo);
        }
        private void dispKokuhoKokiSien() {
            setDGVKokiIntNull(YOKO.SYOTOKUWARI, syotokuKoki);
            setDGVKokiIntNull(YOKO.KINTOWARI, kintoKoki);
            setDGVByodoIntNullBool(TATE.KOKI, kSetup.getKokuhoKokiSetaiNull());
            setDGVKokiIntNull(YOKO.SUB_TOTAL, totalKoki);
        }
        private void dispKokuhoKaigo() {
            setDGVKaigoIntNull(YOKO.SYOTOKUWARI, syotokuKaigo);
            setDGVKaigoIntNull(YOKO.KINTOWARI, kintoKaigo);
            setDGVByodoIntNullBool(TATE.KAIGO, kSetup.getKokuhoKaigoSetaiNull());
            setDGVKaigoIntNull(YOKO.SUB_TOTAL, totalKaigo);
        }
        private void FmKokuho_KeyPress(object sender, KeyPressEventArgs e) {
            // KeyPreview is set in the designer, so Escape reaches the form even while the grid
            // has focus.
            if(e.KeyChar == (char)Keys.Escape) {
                this.Close();
            }
        }
        private void FmKokuho_Shown(object sender, EventArgs e) {
            // Clears the cell the grid selects on its own, so no cell shows as highlighted when
            // the form appears.
            DgbKokuho.CurrentCell = null;
        }

        //--- ヘルパーメソッド

        /// <summary>
        /// INT?の値をセルに表示
        /// </summary>
        /// <param name="yoko">実際に表示する位置</param>
        /// <param name="value">表示する値</param>
        private void setDGVIryoIntNull(YOKO yoko, int? value) {
            setDGVintNull(TATE.IRYO, yoko, value);
        }
        private void setDGVKokiIntNull(YOKO yoko, int? value) {
            setDGVintNull(TATE.KOKI, yoko, value);
        }
        private void setDGVKaigoHoken() {
            setDGVKaigoIntNull(YOKO.SYOTOKUWARI, kaigoHokenRyo);
        }
        private void setDGVKaigoIntNull(YOKO yoko, int? value) {
            setDGVintNull(TATE.KAIGO, yoko, value);
        }

        /// <summary>
        /// Enum values become the column and row passed to SetDGVPositiveIntNull.
        /// </summary>
        private void setDGVintNull(TATE tate, YOKO yoko, int? value) {
            dgbTool.SetDGVPositiveIntNull(DgbKokuho, (int)tate, (int)yoko, value);
        }
        private void setDGVByodoIntNullBool(TATE tate, int? value) {
            dgbTool.SetDGVPositiveIntNullBool(DgbKokuho, (int)tate, (int)YOKO.BYODOWARI, value, kSetup.getKokuminKenko());
        }
        /// <summary>
        /// Returns null when no total was computed, e.g. Over40 or Under39 without
        /// getKokuminKenko().
        /// </summary>
        public int? getKokuhozeiNull() {
            return kokuhozei;
        }
        //--- 公開メソッド

        public int getKokuhozei0() {
            // Folds a missing total to 0.
            return kokuhozei ?? 0;
        }
        /// <summary>
        /// メインルーチン呼び出し前の計算に共通
        /// </summary>
        /// <param name="ksettings"></param>
        /// <param name="calculation"></param>
        public void SetCalcSetting(
            Settings ksettings,
            Calculation calculation
        ) {
            // Binds the same references as the start of CalcKokuhozei but computes nothing, so the
            // amount fields keep their earlier values.
            kCalc = calculation;
            kSetup.DataKokuhoSettingAddress(ksettings);
            kKyuyoElse.DataKyuyoElseSettingAddress(ksettings);
        }
        /// <summary>
        /// 国民健康保険税の計算
        /// </summary>
        /// <param name="ksettings">設定値の参照</param>
        /// <param name="calculation">計算クラスの参照</param>
        public void CalcKokuhozei(
            Settings ksettings,
            Calculation calculation
        ) {
            // Stays null for Over40 and Under39 when getKokuminKenko() is false.
            int? kokuhozeiResult = null;
            kCalc = calculation;
            kSetup.DataKokuhoSettingAddress(ksettings);
            kKyuyoElse.DataKyuyoElseSettingAddress(ksettings);

            // Clears results of any earlier call so no stale amount reaches the total or the grid.
            initVariable();
            calcSanteiKiso();
            // Both counts are taken up front; getKintoKaigo is used only in the Over40 branch.
            int kintoIroKoku = getKintoIroKoku();
            int kintoKaigo = getKintoKaigo();

            switch (kCalc.getAge()) {
                case Age.Over75:
                    calcKokiKoresyaIryo();
                    CalcKaigoHoken();
                    // Missing parts count as 0. Example: kokiHokenTotal 50,000 and kaigoHokenRyo
                    // 60,000 give kokuhozei 110,000 and kokuhoTotal 50,000.
                    int KIit = kokiHokenTotal ?? 0;
                    int KIkai = kaigoHokenRyo ?? 0;
                    kokuhozeiResult = KIit + KIkai;
                    kokuhoTotal = KIit;
                    break;
                case Age.Over65:
                    // The nursing-care premium is computed even without getKokuminKenko(), so this
                    // band always gets a non-null total.
                    if (kSetup.getKokuminKenko()) {
                        calcKokuhoIryo(kintoIroKoku);
                        calcKokuhoKokiKoreSien(kintoIroKoku);
                    }
                    CalcKaigoHoken();
                    int KRit = totalIryo ?? 0;
                    int KRkoh = totalKoki ?? 0;
                    int KRkai = kaigoHokenRyo ?? 0;
                    kokuhozeiResult = KRit + KRkoh + KRkai;
                    kokuhoTotal = KRit + KRkoh;
                    break;
                case Age.Over40:
                    if (kSetup.getKokuminKenko()) {
                        calcKokuhoIryo(kintoIroKoku);
                        calcKokuhoKokiKoreSien(kintoIroKoku);
                        calcKaigoKyuhu(kintoKaigo);
                        int KKit = totalIryo ?? 0;
                        int KKkoh = totalKoki ?? 0;
                        int KKkai = totalKaigo ?? 0;
                        kokuhozeiResult = KKit + KKkoh + KKkai;
                        kokuhoTotal = kokuhozeiResult;
                    }
                    break;
                case Age.Under39:
                    if (kSetup.getKokuminKenko()) {
                        calcKokuhoIryo(kintoIroKoku);
                        calcKokuhoKokiKoreSien(kintoIroKoku);
                        int Yit = totalIryo ?? 0;
                        int Ykoh = totalKoki ?? 0;
                        kokuhozeiResult = Yit + Ykoh;
                        kokuhoTotal = kokuhozeiResult;
                    }
                    break;
            }
            this.kokuhozei = kokuhozeiResult;
        }

        /// <summary>
        /// 算定基礎額の計算
        /// 
        /// "設定"→"国保"で 30% をする場合
        /// 給与所得の源泉徴収票 30％減額（80%の所得判定される給与所得のみ）
        /// を顧客情報に設定する必要はない。
        /// 設定項目に従って、計算する箇所の"算定基礎額"に反映する。
        /// 
        /// </summary>
        private void calcSanteiKiso() {
            // When total income is not positive, santeiKiso stays 0 and kyuyo30 keeps the 0 set by
            // initVariable.
            santeiKiso = 0;
            int kisokojo = kCalc.calcKisoKojo(Calculation.Kiso.KOKUHO);
            if (kCalc.getSyotokuTotalJK0() > 0) {
                if (kSetup.getKokuho30per()) {
                    // Example: total income 3,000,000 and salary 2,000,000 give kyuyo30 600,000
                    // and tmp 1,600,000; with a deduction of 400,000, santeiKiso becomes
                    // 1,200,000. The cast truncates.
                    kyuyo30 = (int)(kCalc.getSyotokuKyuyo0() * 0.3);
                    int tmp = kCalc.getSyotokuTotalJK0()
                            - kCalc.getSyotokuKyuyo0()
                            + kyuyo30;
                    // If the income does not exceed the deduction, the base stays 0 rather than
                    // going negative.
                    if (tmp > kisokojo) {
                        santeiKiso = tmp - kisokojo;
                    }
                } else {
                    kyuyo30 = 0;
                    if (kCalc.getSyotokuTotalJK0() > kisokojo) {
                        santeiKiso = kCalc.getSyotokuTotalJK0() - kisokojo;
                    }
                }
            }
        }
        /// <summary>
        /// 健康保険の均等割対象者数の計算
        /// 
        /// 配偶者に所得がなければ1名加算する。
        /// 子どもなど扶養者がいれば、その数を加算する。
        /// 障がい者がいれば、その数を加算する。
        /// </summary>
        /// <returns></returns>
        private int getKintoIroKoku() {
            // The filer counts as one person.
            int member = 1;
            // The spouse is added as a per-person member only for PartnerSpec Yes or Old; every
            // other spec leaves the count at the filer alone plus dependants.
            if (kKyuyoElse.getHaiguSpec() == PartnerSpec.Yes
                || kKyuyoElse.getHaiguSpec() == PartnerSpec.Old) {
                member += 1;
            }
            member = member
                + kKyuyoElse.getNumFuyoIppan()
                + kKyuyoElse.getNumFuyoTokutei()
                + kKyuyoElse.getNumFuyoChild()
                + kKyuyoElse.getNumFuyoDoParent()
                + kKyuyoElse.getNumFuyoBeParent()
                + kKyuyoElse.getNumSyogaiIppan()
                + kKyuyoElse.getNumSyogaiToku()
                + kKyuyoElse.getNumSyogaiDoToku();
            return member;
        }
        private int getKintoKaigo() {
            int member = 0;
            // Only the 40-plus band pays the nursing-care per-person amount; other age groups
            // return 0 here. The spouse counts only for PartnerSpec Yes, unlike getKintoIroKoku,
            // which also counts Old.
            if (kCalc.getAge() == Age.Over40) {
                member = 1;
                if (kKyuyoElse.getHaiguSpec() == PartnerSpec.Yes) {
                    member += 1;
                }
            }
            return member;
        }

        private void calcKokiKoresyaIryo() {
            // Example: base 1,200,000 at rate 10 gives 120,000; a base of 0 skips the
            // multiplication.
            if (santeiKiso > 0) {
                // The int cast truncates toward zero.
                kokiHokenSyotokuwari = (int)(santeiKiso * kSetup.getKokiIryoRitu0() / 100.0M);
            } else {
                kokiHokenSyotokuwari = 0;
            }
            // A single per-person amount, not multiplied by any member count.
            kokiHokenKintowari = kSetup.getKokiIryoKinto0();
            kokiHokenTotal = kokiHokenSyotokuwari + kokiHokenKintowari;
            // The cap compares with >=, so a total equal to the maximum is simply reassigned to
            // it.
            if (kokiHokenTotal >= kSetup.getKokiIryoMax0()) {
                kokiHokenTotal = kSetup.getKokiIryoMax0();
            }
        }
        /// <summary>
        /// 介護保険料の計算
        /// </summary>
        private void CalcKaigoHoken() {
            // When ChkJuminHikazei() returns 0, brackets are scanned from index 1 and the first
            // whose totalSyotoku exceeds income wins, e.g. income 1,500,000 against limits
            // 1,000,000 and 2,000,000 picks the second; if none exceeds it, kaigoHokenRyo stays
            // null. Otherwise the entry at index 0 is used.
            if (kCalc.ChkJuminHikazei() == 0) {
                for (int i = 1; i < kSetup.KaigoS.Count; i++) {
                    if (kCalc.getSyotokuTotalJK0() < kSetup.KaigoS[i].totalSyotoku) {
                        this.kaigoHokenRyo = kSetup.KaigoS[i].kaigoHoken;
                        break;
                    }
                }
            } else {
                this.kaigoHokenRyo = kSetup.getSetupKaigo0(0);
            }
        }

        /// <summary>
        /// 国保の医療分計算
        /// </summary>
        /// <param name="member">均等割対象者数</param>
        private void calcKokuhoIryo(int member) {
            // The setting is a percentage. Example: base 1,200,000 at 7.25 gives 87,000; plus
            // per-person 30,000 × 3 and household 25,000 gives 202,000.
            decimal wari = kSetup.getKokuhoIryozei0() / 100.0M;
            this.syotokuIryo = (int)(santeiKiso * wari);
            this.kintoIryo = kSetup.getKokuhoIryoKinto0() * member;
            this.totalIryo = syotokuIryo + kintoIryo + kSetup.getKokuhoIryoSetai0();
            // Integer division then multiplication drops anything below 100, e.g. 202,050 becomes
            // 202,000; the cap is applied after this rounding.
            this.totalIryo /= 100;
            this.totalIryo *= 100;
            if (totalIryo > kSetup.getKokuhoIryoMax0()) {
                totalIryo = kSetup.getKokuhoIryoMax0();
            }
        }
        /// <summary>
        /// 国保の後期高齢者支援金等の計算
        /// </summary>
        /// <param name="member">均等割対象者数</param>
        private void calcKokuhoKokiKoreSien(int member) {
            // Same steps as calcKokuhoIryo, using the elderly-support rate, per-person and
            // household amounts and cap.
            decimal wari = kSetup.getKokuhoKokizei0() / 100.0M;
            this.syotokuKoki = (int)(santeiKiso * wari);
            this.kintoKoki = kSetup.getKokuhoKokukinto0() * member;
            this.totalKoki = syotokuKoki + kintoKoki + kSetup.getKokuhoKokiSetai0();
            this.totalKoki /= 100;
            this.totalKoki *= 100;
            if (totalKoki > kSetup.getKokuhoKokuMax0()) {
                totalKoki = kSetup.getKokuhoKokuMax0();
            }
        }
        /// <summary>
        /// 国保の介護納付金の計算
        /// </summary>
        /// <param name="member">均等割対象者数</param>
        private void calcKaigoKyuhu(int member) {
            // Same steps again with the nursing-care settings; member comes from getKintoKaigo,
            // which is 1 or 2 here because this runs only for Over40.
            decimal wari = kSetup.getKokuhoKaigozei0() / 100.0M;
            this.syotokuKaigo = (int)(santeiKiso * wari);
            this.kintoKaigo = kSetup.getKokuhoKaigokinto0() * member;
            this.totalKaigo =
                syotokuKaigo + kintoKaigo + kSetup.getKokuhoKaigoSetai0();
            this.totalKaigo /= 100;
            this.totalKaigo *= 100;
            if (totalKaigo > kSetup.getKokuhoKaigoMax0()) {
                totalKaigo = kSetup.getKokuhoKaigoMax0();
            }
        }
    }
}
