/*
 * Computes a resident-tax breakdown, split into the 市民税 and 県民税 parts, and shows it in a read-only
 * 8×8 grid. A caller passes Settings and a shared Calculation to CalcJyuminzei. It points the
 * three data readers at the settings and, unless Calculation reports the person as non-taxable,
 * runs the deduction, taxable-income, adjustment, dividend and rounding steps in a fixed order.
 * Each step stores nullable results in fields that the next step reads, and the per-capita levy is
 * added last to give the total. On Load the form writes the row labels into the even columns and
 * the stored fields into the odd columns, so jCalc must be assigned before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace KauteiShinkoku
{
    public partial class FmJyumin : Form
    {

        // 住民税明細表
        private enum TATE { SYOTOKU = 1, KOJYO = 3, SIMINZEI = 5, KENMINZEI = 7 };
        /// <summary>
        /// Row indices into the grid. The three groups alias the same numbers: SYOTOKU_GOKE,
        /// ZATUSON and SUB_SYOTOKUWARI are all 0, and SA, SYAKAI and ZEIGAKU_KOJO are all 2. SEME
        /// through KISO continue from 3 to 7, and TYOSE_KOJO through JYUMINZE run from 1 to 6. Load
        /// uses the first-group names for rows 0 to 2 in every column and SEME..KISO for rows 3 to
        /// 7, which land on the same rows as the alias names.
        /// </summary>
        private enum YOKO { SYOTOKU_GOKE, KOJO_GOKE, SA, ZATUSON = 0, IRYO = 1, SYAKAI = 2, SEME, JISIN, HAIGU, HUYO, KISO,
                            SUB_SYOTOKUWARI = 0, TYOSE_KOJO, ZEIGAKU_KOJO, HAITOWARI_KOJO, SYOTOKUWARI, KINTOWARI, JYUMINZE
        };
        private enum NiTable { KUBUN, KINGAKU };
        private enum SanTable { TOTAL_SYOTOKU, HAIGU_SYOTOKU, KINGAKU };

        /// <summary> 2500万円の定数 </summary>
        private const int IN_25_000_000 = 25000000;

        /// <summary>
        /// Bracket limits for calcOldSemeHoken. Premiums up to 15,000 count in full, those up to
        /// 40,000 and up to 70,000 use the half and quarter formulas, and anything above 70,000
        /// gets the 35,000 ceiling. KYU_HOKEN_70_000 also caps the combined life-insurance
        /// deduction in calcSemeKojo.
        /// </summary>
        private const int KYU_HOKEN_15_000 = 15000;
        private const int KYU_HOKEN_40_000 = 40000;
        private const int KYU_HOKEN_70_000 = 70000;

        /// <summary>
        /// Fixed add-ons and the ceiling used with those brackets: half plus 7,500, quarter plus
        /// 17,500, or 35,000.
        /// </summary>
        private const int KYU_HOKEN_7_500  = 7500;
        private const int KYU_HOKEN_17_500 = 17500;
        private const int KYU_HOKEN_35_000 = 35000;

        /// <summary> 生命保険の定数 </summary>
        private const int SIN_HOKEN_12_000 = 12000;
        /// <summary>
        /// Bracket limits for calcNewSemeHoken, the same shape as the old scheme but with
        /// thresholds of 12,000, 32,000 and 56,000.
        /// </summary>
        private const int SIN_HOKEN_32_000 = 32000;
        private const int SIN_HOKEN_56_000 = 56000;

        /// <summary>
        /// Matching add-ons (6,000 and 14,000) and the 28,000 ceiling; SIN_HOKEN_28_000 also caps
        /// the new-plus-old sums in calcSemeKojo.
        /// </summary>
        private const int SIN_HOKEN_6_000  = 6000;
        private const int SIN_HOKEN_14_000 = 14000;
        private const int SIN_HOKEN_28_000 = 28000;

        /// <summary> 地震保険の定数 </summary>
        private const int TYOKI_SONGAI_2_500  = 2500;
        /// <summary>
        /// Long-term damage insurance brackets for calcJisinKojo: the full amount up to 5,000, half
        /// plus 2,500 up to 15,000, otherwise 10,000.
        /// </summary>
        private const int TYOKI_SONGAI_5_000  = 5000;
        private const int TYOKI_SONGAI_10_000 = 10000;
        private const int TYOKI_SONGAI_15_000 = 15000;

        /// <summary>
        /// Earthquake insurance counts at half the premium up to 50,000, otherwise at 25,000;
        /// 25,000 is also the cap on the combined earthquake deduction.
        /// </summary>
        private const int JISIN_HOKEN_25_000  = 25000;
        private const int JISIN_HOKEN_50_000  = 50000;

        /// <summary> 配偶者所得控除の定数 </summary>
        private const int IN_2_000_000  =  2000000;
        /// <summary>
        /// Total-income limits that key the spouse and adjustment tables; IN_2_000_000 is the
        /// taxable-income boundary in calcTyoseiKojo.
        /// </summary>
        private const int IN_9_000_000  =  9000000;
        private const int IN_9_500_000  =  9500000;
        private const int IN_10_000_000 = 10000000;

        /// <summary>
        /// These amounts serve both as spouse-income limits (column 1) and as deduction results
        /// (column 2) in the spouse tables.
        /// </summary>
        private const int HAIGU_10_000  =  10000;
        private const int HAIGU_20_000  =  20000;
        private const int HAIGU_30_000  =  30000;
        private const int HAIGU_40_000  =  40000;
        private const int HAIGU_60_000  =  60000;
        private const int HAIGU_70_000  =  70000;
        private const int HAIGU_80_000  =  80000;
        private const int HAIGU_90_000  =  90000;
        private const int HAIGU_110_000 = 110000;
        private const int HAIGU_130_000 = 130000;
        private const int HAIGU_140_000 = 140000;
        private const int HAIGU_160_000 = 160000;
        private const int HAIGU_180_000 = 180000;
        private const int HAIGU_210_000 = 210000;
        private const int HAIGU_220_000 = 220000;
        private const int HAIGU_260_000 = 260000;
        private const int HAIGU_310_000 = 310000;
        private const int HAIGU_330_000 = 330000;
        private const int HAIGU_380_000 = 380000;
        private const int HAIGU_480_000 = 480000;
        private const int HAIGU_500_000 = 500000;
        private const int HAIGU_550_000 = 550000;
        private const int HAIGU_1_000_000 = 1000000;
        private const int HAIGU_1_050_000 = 1050000;
        private const int HAIGU_1_100_000 = 1100000;
        private const int HAIGU_1_150_000 = 1150000;
        private const int HAIGU_1_200_000 = 1200000;
        private const int HAIGU_1_250_000 = 1250000;
        private const int HAIGU_1_300_000 = 1300000;
        private const int HAIGU_1_330_000 = 1330000;

        /// <summary> 扶養控除(住民税)の定数 </summary>
        private const int HUYO_260_000 = 260000;
        /// <summary>
        /// Per-person and own-status amounts summed in calcHuyoKojo.
        /// </summary>
        private const int HUYO_300_000 = 300000;
        private const int HUYO_330_000 = 330000;
        private const int HUYO_380_000 = 380000;
        private const int HUYO_450_000 = 450000;
        private const int HUYO_530_000 = 530000;

        /// <summary> 調整控除の定数 </summary>
        private const int TYOSE_10_000  = 10000;
        /// <summary>
        /// Amounts added to the adjustment-deduction base in calcTyoseiKojo, either per person or
        /// through a table lookup.
        /// </summary>
        private const int TYOSE_20_000  = 20000;
        private const int TYOSE_30_000  = 30000;
        private const int TYOSE_40_000  = 40000;
        private const int TYOSE_50_000  = 50000;
        private const int TYOSE_60_000  = 60000;
        private const int TYOSE_100_000 = 100000;
        private const int TYOSE_130_000 = 130000;
        private const int TYOSE_180_000 = 180000;
        private const int TYOSE_220_000 = 220000;

        /// <summary>
        /// Percent shares of the adjustment base applied to each tax: 3 for 市民税 and 2 for 県民税,
        /// divided by 100 with integer truncation.
        /// </summary>
        private const int TYOSE_SIMIN   = 3;
        private const int TYOSE_KENMIN  = 2;

        /// <summary> 配偶者所得控除(個人住民税)のテーブル(北広島市) 3列x40行 </summary>
        private int[,] HAIGU_KOJO = new int[,]{
            //給与収入600万(総所得金額500万) 給与収入850万(総所得金額695万)
            {IN_9_000_000, HAIGU_480_000, HAIGU_330_000 },
            {IN_9_000_000, HAIGU_1_000_000, HAIGU_330_000 },
            {IN_9_000_000, HAIGU_1_050_000, HAIGU_310_000 },
            {IN_9_000_000, HAIGU_1_100_000, HAIGU_260_000 },
            {IN_9_000_000, HAIGU_1_150_000, HAIGU_210_000 },
            {IN_9_000_000, HAIGU_1_200_000, HAIGU_160_000 },
            {IN_9_000_000, HAIGU_1_250_000, HAIGU_110_000 },
            {IN_9_000_000, HAIGU_1_300_000, HAIGU_60_000 },
            {IN_9_000_000, HAIGU_1_330_000, HAIGU_30_000 },
            {IN_9_000_000, int.MaxValue, 0  },

            //給与収入620万(総所得金額500万超505万以下) 給与収入877万(総所得金額695万超700万以下)
            {IN_9_500_000, HAIGU_480_000, HAIGU_220_000 },
            {IN_9_500_000, HAIGU_1_000_000, HAIGU_220_000 },
            {IN_9_500_000, HAIGU_1_050_000, HAIGU_210_000 },
            {IN_9_500_000, HAIGU_1_100_000, HAIGU_180_000 },
            {IN_9_500_000, HAIGU_1_150_000, HAIGU_140_000 },
            {IN_9_500_000, HAIGU_1_200_000, HAIGU_110_000 },
            {IN_9_500_000, HAIGU_1_250_000, HAIGU_80_000 },
            {IN_9_500_000, HAIGU_1_300_000, HAIGU_40_000 },
            {IN_9_500_000, HAIGU_1_330_000, HAIGU_20_000 },
            {IN_9_500_000, int.MaxValue, 0  },

            //給与収入628万(総所得金額505万超510万以下) 給与収入883万(総所得金額700万超705万以下)
            {IN_10_000_000, HAIGU_480_000, HAIGU_110_000 },
            {IN_10_000_000, HAIGU_1_000_000, HAIGU_110_000 },
            {IN_10_000_000, HAIGU_1_050_000, HAIGU_110_000 },
            {IN_10_000_000, HAIGU_1_100_000, HAIGU_90_000 },
            {IN_10_000_000, HAIGU_1_150_000, HAIGU_70_000 },
            {IN_10_000_000, HAIGU_1_200_000, HAIGU_60_000 },
            {IN_10_000_000, HAIGU_1_250_000, HAIGU_40_000 },
            {IN_10_000_000, HAIGU_1_300_000, HAIGU_20_000 },
            {IN_10_000_000, HAIGU_1_330_000, HAIGU_10_000 },
            {IN_10_000_000, int.MaxValue, 0  },

            {int.MaxValue, HAIGU_480_000, 0  },
            {int.MaxValue, HAIGU_1_000_000, 0  },
            {int.MaxValue, HAIGU_1_050_000, 0  },
            {int.MaxValue, HAIGU_1_100_000, 0  },
            {int.MaxValue, HAIGU_1_150_000, 0  },
            {int.MaxValue, HAIGU_1_200_000, 0  },
            {int.MaxValue, HAIGU_1_250_000, 0  },
            {int.MaxValue, HAIGU_1_300_000, 0  },
            {int.MaxValue, HAIGU_1_330_000, 0  },
            {int.MaxValue, int.MaxValue, 0  },
        };

        /// <summary> 老人配偶者所得控除(個人住民税)のテーブル(北広島市) 2列x4行 </summary>
        private int[,] ROJIN_HAIGU_KOJO = new int[,]{
            //給与収入600万(総所得金額500万) 給与収入850万(総所得金額695万)
            {IN_9_000_000, HAIGU_380_000 },

            //給与収入620万(総所得金額500万超505万以下) 給与収入877万(総所得金額695万超700万以下)
            {IN_9_500_000, HAIGU_260_000 },

           //給与収入628万(総所得金額505万超510万以下) 給与収入883万(総所得金額700万超705万以下)
            {IN_10_000_000, HAIGU_130_000 },

            {int.MaxValue, 0  },
        };

        /// <summary> 住民税の調整控除情報テーブル(北広島市) 3列x12行 </summary>
        private int[,] TYOSE_HAIGU_KOJO = new int[,]{
            //給与収入600万(総所得金額500万)
            {IN_9_000_000, HAIGU_500_000, TYOSE_50_000 },
            {IN_9_000_000, HAIGU_550_000, TYOSE_30_000  },
            {IN_9_000_000, int.MaxValue, 0 },
            //基準を超える

            //給与収入620万(総所得金額500万超505万以下)
            {IN_9_500_000, HAIGU_500_000, TYOSE_40_000  },
            {IN_9_500_000, HAIGU_550_000, TYOSE_20_000  },
            {IN_9_500_000, int.MaxValue, 0 },

            //給与収入628万(総所得金額505万超510万以下)
            {IN_10_000_000, HAIGU_500_000, TYOSE_20_000  },
            {IN_10_000_000, HAIGU_550_000, TYOSE_10_000  },
            {IN_10_000_000, int.MaxValue, 0 },

            {int.MaxValue, HAIGU_500_000, 0 },
            {int.MaxValue, HAIGU_550_000, 0 },
            {int.MaxValue, int.MaxValue, 0 },
        };

        /// <summary> 住民税の調整控除情報テーブル(北広島市) 2列x4行 </summary>
        private int[,] TYOSE_ROJIN_KOJO = new int[,]{
            //給与収入600万(総所得金額500万)
            {IN_9_000_000, TYOSE_100_000 },

            //給与収入620万(総所得金額500万超505万以下)
            {IN_9_500_000, TYOSE_60_000  },

            //給与収入628万(総所得金額505万超510万以下)
            {IN_10_000_000, TYOSE_30_000 },

            {int.MaxValue, 0 },
        };

        /// <summary>
        /// One row of the dividend-credit rate table; its rates apply when taxable income is at
        /// most KazeSyotoku.
        /// </summary>
        private class haitoKojoZeiritu
        {
            public int KazeSyotoku;
            public decimal siminZeritu;
            public decimal kenminZeritu;

            public haitoKojoZeiritu(int syotoku, decimal simin, decimal kenmin)
            {
                this.KazeSyotoku = syotoku;
                this.siminZeritu = simin;
                this.kenminZeritu = kenmin;
            }
        };

        /// <summary>
        /// Dividend-credit rates as fractions, so 0.016 means 1.6 percent of the dividend income.
        /// </summary>
        private const decimal HAITO_0_016 = 0.016M;
        private const decimal HAITO_0_008 = 0.008M;
        private const decimal HAITO_0_012 = 0.012M;
        private const decimal HAITO_0_006 = 0.006M;
        /// <summary>
        /// Rows are in ascending order of limit and are searched first-match. The int.MaxValue row
        /// catches any taxable income above 10,000,000; for example, 12,000,000 gets 0.008 and
        /// 0.006.
        /// </summary>
        private haitoKojoZeiritu[] haito_zeiritu = new haitoKojoZeiritu[] {
            new haitoKojoZeiritu(IN_10_000_000, HAITO_0_016, HAITO_0_012),
            new haitoKojoZeiritu(int.MaxValue, HAITO_0_008, HAITO_0_006)
        };

        /// <summary> 住民税データ </summary>
        private int? juminzei;

        /// <summary> 控除の表データ </summary>
        private int? kojoKiso;      // 基礎控除
        /// <summary>
        /// Each of these deductions is set to null when its amount works out to zero or less, so
        /// the grid cell receives null instead of 0.
        /// </summary>
        private int? semeKojo;      // 生命
        private int? jisinKojo;     // 地震
        private int? haiguKojo;     // 配偶者
        private int? huyoKojo;      // 扶養
        private int? totalKojo;     // 控除合計

        /// <summary> 税率の表データ </summary>
        private int? kazeSyotoku;
        /// <summary>
        /// Taxable-income and per-tax results. The 市民税 and 県民税 pairs run through the same steps
        /// with their own rates, and every taxable run overwrites all of them.
        /// </summary>
        private int? siminzeiKojomaeSyotokuwari;
        private int? kenminzeiKojomaeSyotokuwari;
        private int? siminzeiZeigakuKojo;           // 市民税の税額控除
        private int? kenminzeiZeigakuKojo;          // 県民税の税額控除
        private int? siminzeiTyoseKojo;
        private int? kenminzeiTyoseKojo;
        private int? siminzeiHaitowariKojo;
        private int? kenminzeiHaitowariKojo;
        private int? siminzeiSyotokuwari;
        private int? kenminzeiSyotokuwari;
        /// <summary>
        /// Per-capita levy: the headcount times the configured per-person amount.
        /// </summary>
        private int? JyuminKinto;

        /// <summary>
        /// Shared calculation object that supplies total income, several deductions and the
        /// non-taxable check. It is not created here, so SetCalcSetting or CalcJyuminzei must set
        /// it before Load or any calc step runs.
        /// </summary>
        private Calculation jCalc;

        /// <summary>
        /// These readers are re-pointed at the current Settings on each SetCalcSetting or
        /// CalcJyuminzei call. They supply the tax rates, insurance premiums, spouse income and
        /// dependent counts.
        /// </summary>
        private DataJyumin jSetup = new DataJyumin();
        private DataKyuyo jKyuyo = new DataKyuyo();
        private DataKyuyoElse jKyuyoElse = new DataKyuyoElse();

        private DataGridViewBaseTool dgbTool = new DataGridViewBaseTool();

        public FmJyumin()
        {
            InitializeComponent();
            // Starts with every result null, so getJyuminzeiNull reports no result until
            // CalcJyuminzei runs.
            InitVariable();
        }

        /// <summary> 表の名称定義 </summary>
        string[,]   DGB_NAME = new string[,] {
            {"所得合計",   "", "雑損控除",    "", "市民税算出所得割",     "", "県民税算出所得割",     "" },
            {"控除合計",   "", "医療費控除",  "", "市民税 調整控除",       "", "県民税 調整控除",       "" },
            {"所得-控除",  "", "社会保険料",  "", "市民税 税額控除",       "", "県民税 税額控除",       "" },
            {"",         "", "生命保険料",  "", "市民税 配当割控除額",    "", "県民税 配当割控除額",    "" },
            {"",         "", "地震保険料",  "", "市民税所得割",         "", "県民税所得割",         "" },
            {"",         "", "配偶者控除",  "", "均等割",           "", "",               ""  },
            {"",         "", "扶養控除",    "", "住民税",           "", "",               ""  },
            {"",         "", "基礎控除",    "", "",               "", "",               ""  },
        };
        
        /// <summary>
        /// 住民税画面が開かれたとき
        /// </summary>
        private void FmJyumin_Load(object sender, EventArgs e)
        {
            // The eight rows match the eight rows of DGB_NAME; the rows must exist before cells
            // are assigned, because users cannot add rows.
            DgbJyumin.RowCount = 8;

            // DGB_NAME is indexed [row, column] while the grid indexer takes [column, row], hence
            // the swapped indices. Labels go into the even columns, and the empty strings leave
            // the value cells blank.
            for (int i = 0; i < DGB_NAME.GetLength(0); i++){
                for (int k = 0; k < DGB_NAME.GetLength(1); k++){
                    DgbJyumin[k, i].Value = DGB_NAME[i, k];
                }
            }

            // The values are read when Load fires.
            setDGVSyotokuIntNull(YOKO.SYOTOKU_GOKE, jCalc.getSyotokuTotalJKNull());
            // Column 1 holds total income from jCalc, the deduction total, and taxable income
            // rounded down to thousands.
            setDGVSyotokuIntNull(YOKO.KOJO_GOKE, totalKojo);
            setDGVSyotokuIntNull(YOKO.SA, kazeSyotoku);

            // Column 3 takes the 雑損, medical and social-insurance deductions straight from jCalc;
            // the remaining deductions are this form's own results.
            setDGVKojoIntNull(YOKO.SYOTOKU_GOKE, jCalc.getKojyoZatusonNull());
            setDGVKojoIntNull(YOKO.KOJO_GOKE, jCalc.getKojyoIryoNull());
            setDGVKojoIntNull(YOKO.SA, jCalc.getKojyoSyakaiNull());
            setDGVKojoIntNull(YOKO.SEME, semeKojo);
            setDGVKojoIntNull(YOKO.JISIN, jisinKojo);
            setDGVKojoIntNull(YOKO.HAIGU, haiguKojo);
            setDGVKojoIntNull(YOKO.HUYO, huyoKojo);
            setDGVKojoIntNull(YOKO.KISO, kojoKiso);

            // Column 5 follows the 市民税 steps from top to bottom, then shows the per-capita levy
            // and the grand total in rows 5 and 6.
            setDGVSiminzeIntNull(YOKO.SYOTOKU_GOKE, siminzeiKojomaeSyotokuwari);
            setDGVSiminzeIntNull(YOKO.KOJO_GOKE, siminzeiTyoseKojo);
            setDGVSiminzeIntNull(YOKO.SA, siminzeiZeigakuKojo);
            setDGVSiminzeIntNull(YOKO.SEME, siminzeiHaitowariKojo);
            setDGVSiminzeIntNull(YOKO.JISIN, siminzeiSyotokuwari);
            setDGVSiminzeIntNull(YOKO.HAIGU, JyuminKinto);
            setDGVSiminzeIntNull(YOKO.HUYO, juminzei);

            // Column 7 holds only the five 県民税 rows; the per-capita levy and the total appear
            // once, under column 5.
            setDGVKenminzeIntNull(YOKO.SYOTOKU_GOKE, kenminzeiKojomaeSyotokuwari);
            setDGVKenminzeIntNull(YOKO.KOJO_GOKE, kenminzeiTyoseKojo);
            setDGVKenminzeIntNull(YOKO.SA, kenminzeiZeigakuKojo);
            setDGVKenminzeIntNull(YOKO.SEME, kenminzeiHaitowariKojo);
            setDGVKenminzeIntNull(YOKO.JISIN, kenminzeiSyotokuwari);
        }
        
        /// <summary>
        /// キーが押された時の処理
        /// </summary>
        private void FmJyumin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while the grid has focus. Close on
            // a modal window hides it without disposing it, so the instance and its computed values stay.
            if (e.KeyChar == (char)Keys.Escape) {
                Close();
            }
        }

        /// <summary>
        /// フォーム表示後
        /// </summary>
        private void FmJyumin_Shown(object sender, EventArgs e)
        {
            // 一旦列を選択しないようにする
            DgbJyumin.CurrentCell = null;
        }

        /// <summary>
        /// テーブルへの表示 Nullableの場合
        /// </summary>
        private void setDGVSyotokuIntNull(YOKO yoko, int? value)
        {
            // Fixes the column and leaves the caller to choose the row.
            setDGVIntNull(TATE.SYOTOKU, yoko, value);
        }

        private void setDGVKojoIntNull(YOKO yoko, int? value)
        {
            setDGVIntNull(TATE.KOJYO, yoko, value);
        }

        private void setDGVSiminzeIntNull(YOKO yoko, int? value)
        {
            setDGVIntNull(TATE.SIMINZEI, yoko, value);
        }

        private void setDGVKenminzeIntNull(YOKO yoko, int? value)
        {
            setDGVIntNull(TATE.KENMINZEI, yoko, value);
        }

        private void setDGVIntNull(TATE tate, YOKO yoko, int? value)
        {
            // TATE gives the value column (1, 3, 5 or 7), which sits just right of its label
            // column; YOKO gives the row.
            dgbTool.SetDGVPositiveIntNull(DgbJyumin, (int)tate, (int)yoko, value);
        }

        // 一応処理を分けておく
        public int? getJyuminzeiNull()
        {
            // Null before any calculation or after InitVariable, and 0 on the non-taxable path.
            return juminzei;
        }

        // 処理を分けておく
        public int getJyuminzei0()
        {
            // Same value, with null mapped to 0.
            return juminzei.GetValueOrDefault();
        }

        /// <summary>
        /// 課税額計算を初期化する.
        /// 源泉徴収額計算と共有する必要がある場合に使用.
        /// </summary>
        public void SetCalcSetting(Settings settings, Calculation calculation)
        {
            // Stores the shared objects without computing anything, so the result fields keep
            // whatever they already held.
            jCalc = calculation;

            jSetup.DataJyuminSettingAddress(settings);
            jKyuyo.DataKyuyoSettingAddress(settings);
            jKyuyoElse.DataKyuyoElseSettingAddress(settings);
        }

        public void CalcJyuminzei(Settings settings, Calculation calculation)
        {
            // Same setup as SetCalcSetting, followed by the calculation.
            jCalc = calculation;

            jSetup.DataJyuminSettingAddress(settings);
            jKyuyo.DataKyuyoSettingAddress(settings);
            jKyuyoElse.DataKyuyoElseSettingAddress(settings);

            // 住民税非課税者であるかを確認する
            if (jCalc.ChkJuminHikazei() == 0) {
                // Runs only when ChkJuminHikazei returns 0; any other value takes the non-taxable
                // branch. getSyotokuwari fills the income-levy fields that are summed below.
                getSyotokuwari();
                getKintowari();

                // Null parts count as 0. Example: 270,900 + 180,600 + a levy of 2 × 5,000 gives
                // 461,500.
                int zei1 = siminzeiSyotokuwari ?? 0;
                int zei2 = kenminzeiSyotokuwari ?? 0;
                int kinto = JyuminKinto ?? 0;
                int total = zei1 + zei2 + kinto;
                
                // Every result field is reassigned by the steps above, so nothing from an earlier
                // run survives on this path.
                juminzei = total;
            }
            else {
                // Clears all results first, so deductions from an earlier taxable run do not stay
                // on screen, then sets the tax rows to 0.
                InitVariable();
                juminHikazei();
            }
        }
        
        private void getSyotokuwari() {
            // The order matters. calcSyotokuwari sums the deductions from calcSyotokuKojo,
            // calcTyoseiKojo and calcHaitoKojo read the kazeSyotoku that calcSyotokuwari sets, and
            // calc100Kirisute subtracts all of their results.
            calcSyotokuKojo();
            calcSyotokuwari();
            calcTyoseiKojo();
            calcHaitoKojo();
            calc100Kirisute();
        }

        private void getKintowari() {
            // The headcount starts at 1 for the taxpayer.
            int value = 1;  //本人の分

            // 配偶者が有効
            if (jKyuyoElse.getHaiguSpec() == utility.PartnerSpec.Yes
             || jKyuyoElse.getHaiguSpec() == utility.PartnerSpec.Old){
                // A spouse with status Yes or Old adds one person; other statuses add none.
                value++;
            }

            // 扶養の数
            value = value + jKyuyoElse.getNumFuyoIppan()
                          + jKyuyoElse.getNumFuyoTokutei()
                          + jKyuyoElse.getNumFuyoChild()
                          + jKyuyoElse.getNumFuyoDoParent()
                          + jKyuyoElse.getNumFuyoBeParent()
                          + jKyuyoElse.getNumSyogaiIppan()
                          + jKyuyoElse.getNumSyogaiToku()
                          + jKyuyoElse.getNumSyogaiDoToku();

            // Every dependent and disability count is added as a head. Example: the taxpayer, a
            // spouse and two general dependents give 4 × getJyuminKintowari0().
            JyuminKinto = value * jSetup.getJyuminKintowari0();
        }

        /// <summary> 各種控除金額を算出する </summary>
        private void calcSyotokuKojo()
        {
            // The basic deduction comes from jCalc for resident tax; the other four deductions are
            // computed here.
            kojoKiso = jCalc.calcKisoKojo(Calculation.Kiso.JUMIN);

            calcSemeKojo();
            calcJisinKojo();
            calcHaiguKojo();
            calcHuyoKojo();
        }

        /// <summary> 生命保険料控除(所得金額の算定) </summary>
        private void calcSemeKojo() {
            int new_hisyo, kojin, total;
            // Each premium first passes through its bracket function, and then the new and old
            // amounts are combined.
            int newSemeHoken = calcNewSemeHoken(jKyuyo.getNewSemeHoken0());     // 新生命保険料
            int oldSemeHoken = calcOldSemeHoken(jKyuyo.getOldSemeHoken0());     // 旧生命保険料
            int newTotal = newSemeHoken + oldSemeHoken;                         // 新旧

            // New plus old is capped at 28,000.
            if (newTotal > SIN_HOKEN_28_000) {
                newTotal = SIN_HOKEN_28_000;
            }

            // The old amount alone wins when it exceeds the capped sum, which happens only when it
            // is above 28,000. Example: an old premium of 100,000 gives 35,000 with a new amount
            // of 0; the sum of 35,000 caps to 28,000, so 35,000 is used.
            if (oldSemeHoken > newTotal) {
                new_hisyo = oldSemeHoken;       // 旧
            } else {
                new_hisyo = newTotal;           // 新
            }

            // 介護医療保険料・個人年金保険料の計算
            int newKaigo = calcNewSemeHoken(jKyuyo.getHokenKaigo0());           // 新介護医療保険料
            // Care-medical premiums use only the new brackets and are not combined with anything
            // before the total.
            int newKojin = calcNewSemeHoken(jKyuyo.getNewKojinNenkin0());       // 新個人年金保険料
            int oldKojin = calcOldSemeHoken(jKyuyo.getOldKojinNenkin0());       // 旧個人年金保険料
            int newKojinTotal = newKojin + oldKojin;                            // 新旧

            // Pension premiums follow the same cap-then-max rule as life insurance.
            if (newKojinTotal > SIN_HOKEN_28_000) {
                newKojinTotal = SIN_HOKEN_28_000;
            }

            if (oldKojin > newKojinTotal) {
                kojin = oldKojin;               // 旧
            } else {
                kojin = newKojinTotal;          // 新
            }

            // The three components, each at most 35,000 or 28,000, are summed and the total is
            // capped at 70,000. Example: life 30,000 + care 28,000 + pension 28,000 = 86,000,
            // which becomes 70,000.
            total = new_hisyo + newKaigo + kojin;
            if (total > 0){
                semeKojo = total;               // 合計金額が正の場合代入

                if (semeKojo > KYU_HOKEN_70_000) {
                    semeKojo = KYU_HOKEN_70_000;
                }
            }
            else {
                // A zero total leaves the cell blank instead of showing 0.
                semeKojo = null;
            }
        }

        /// <summary>
        /// 新生命保険+新介護医療保険+新個人年金保険の控除額
        /// </summary>
        private int calcNewSemeHoken(int hoken_ryo) {
            // Example: 20,000 gives 10,000 + 6,000 = 16,000; 40,000 gives 10,000 + 14,000 =
            // 24,000; anything over 56,000 gives 28,000. Integer division drops odd yen.
            int ret = 0;
            if (hoken_ryo <= 0) {
                ret = 0;
            }
            else if (hoken_ryo <= SIN_HOKEN_12_000) {
                ret = hoken_ryo;
            }
            else if (hoken_ryo <= SIN_HOKEN_32_000) {
                ret = hoken_ryo / 2 + SIN_HOKEN_6_000;
            }
            else if (hoken_ryo <= SIN_HOKEN_56_000) {
                ret = hoken_ryo / 4 + SIN_HOKEN_14_000;
            }
            else {
                ret = SIN_HOKEN_28_000;
            }
            return ret;
        }

        /// <summary>
        /// 旧生命保険+旧個人年金保険の控除額
        /// </summary>
        private int calcOldSemeHoken(int hoken_ryo) {
            // Example: 30,000 gives 15,000 + 7,500 = 22,500; 50,000 gives 12,500 + 17,500 =
            // 30,000; anything above 70,000 gives 35,000.
            int ret = 0;
            if (hoken_ryo <= 0) {
                ret = 0;
            }
            else if (hoken_ryo <= KYU_HOKEN_15_000) {
                ret = hoken_ryo;
            }
            else if (hoken_ryo <= KYU_HOKEN_40_000) {
                ret = hoken_ryo / 2 + KYU_HOKEN_7_500;
            }
            else if (hoken_ryo <= KYU_HOKEN_70_000) {
                ret = hoken_ryo / 4 + KYU_HOKEN_17_500;
            }
            else {
                ret = KYU_HOKEN_35_000;
            }
            return ret;
        }

        /// <summary> 地震災害+他の長期損害保険 </summary>
        private void calcJisinKojo() {
            int jisinTotal;
            int longTotal;
            int total;

            // 1. 地震災害保険料控除アリ
            if (jCalc.getKojyoJisinNull() != null) {
                // The earthquake amount comes from jCalc, while the long-term damage amount comes
                // from jKyuyo.
                if (jCalc.getKojyoJisin0() <= JISIN_HOKEN_50_000) {
                    jisinTotal = jCalc.getKojyoJisin0() / 2;
                }
                else {
                    jisinTotal = JISIN_HOKEN_25_000;
                }
            }
            else {
                jisinTotal = 0;
            }

            // 2. 他の損害保険料控除アリ
            if (jKyuyo.getTyokiSongaiNull() != null) {
                if (jKyuyo.getTyokiSongai0() <= TYOKI_SONGAI_5_000) {
                    longTotal = jKyuyo.getTyokiSongai0();
                }
                else if (jKyuyo.getTyokiSongai0() <= TYOKI_SONGAI_15_000) {
                    // Example: 10,000 gives 5,000 + 2,500 = 7,500.
                    longTotal = jKyuyo.getTyokiSongai0() / 2 + TYOKI_SONGAI_2_500;
                }
                else {
                    longTotal = TYOKI_SONGAI_10_000;
                }
            }
            else {
                longTotal = 0;
            }

            // Both parts are summed and the result is capped at 25,000. Example: earthquake 30,000
            // gives 15,000 and long-term 10,000 gives 7,500, for a total of 22,500 under the cap.
            total = jisinTotal + longTotal;
            if (total > 0) {
                jisinKojo = total;

                if (jisinKojo > JISIN_HOKEN_25_000) {
                    jisinKojo = JISIN_HOKEN_25_000;
                }
            }
            else {
                jisinKojo = null;
            }
        }

        /// <summary> 配偶者控除計算 </summary>
        private void calcHaiguKojo()
        {
            // Only Yes and Old get a spouse amount; any other status falls through to null.
            utility.PartnerSpec haiguKubun = jKyuyoElse.getHaiguSpec();

            switch (haiguKubun)
            {
                case utility.PartnerSpec.Yes:
                    // HAIGU_KOJO is grouped by ascending total-income limit and, within each
                    // group, by ascending spouse-income limit, so the first row that meets both
                    // limits is the right bracket. The final group and each group's last row use
                    // int.MaxValue, so every pair of int incomes matches some row and the loop
                    // returns. Example: total income 8,000,000 with spouse income 1,120,000 falls
                    // in the 9,000,000 group, skips the rows up to 1,100,000 and matches
                    // 1,150,000, giving 210,000.
                    for (int i = 0; i < HAIGU_KOJO.GetLength(0); i++) {
                        if (jCalc.getSyotokuTotalJK0() <= HAIGU_KOJO[i, 0]
                         && jKyuyo.gethaiguSyotoku0() <= HAIGU_KOJO[i, 1]) {
                            // A table result of 0 is stored as 0, not null, unlike the other
                            // deductions.
                            haiguKojo = HAIGU_KOJO[i, 2];
                            return;
                        }
                    }
                    break;

                case utility.PartnerSpec.Old:
                    // The old-age spouse amount depends only on total income; the int.MaxValue row
                    // gives 0 above 10,000,000.
                    for (int i = 0; i < ROJIN_HAIGU_KOJO.GetLength(0); i++) {
                        if (jCalc.getSyotokuTotalJK0() <= ROJIN_HAIGU_KOJO[i, 0]) {
                            haiguKojo = ROJIN_HAIGU_KOJO[i, 1];
                            return;
                        }
                    }
                    break;
            }

            // Reached only for statuses other than Yes and Old, because both loops return on their
            // last row.
            haiguKojo = null;
        }

        private void calcHuyoKojo()
        {
            int kojoTotal = 0;
            // The own-status amount comes first: 260,000 for Kafu and Student, 300,000 for
            // Hitorioya, and 0 otherwise.
            utility.OwnSpec honninKubun = jKyuyoElse.getHonninSpec();

            switch (honninKubun)
            {
                // 寡婦 (年間26万円)
                case utility.OwnSpec.Kafu:
                    kojoTotal = HUYO_260_000;
                    break;

                // ひとり親 (年間30万円)
                case utility.OwnSpec.Hitorioya:
                    kojoTotal = HUYO_300_000;
                    break;

                // 学生 (年間26万円)
                case utility.OwnSpec.Student:
                    kojoTotal = HUYO_260_000;
                    break;

                case utility.OwnSpec.Normal:
                default:
                    break;
            }

            // Each per-person amount is multiplied by its count and added. Example: Normal status
            // with one general and one specified dependent gives 330,000 + 450,000 = 780,000.
            kojoTotal = kojoTotal
                //  一般扶養親族          (年間33万円)
                + HUYO_330_000 * jKyuyoElse.getNumFuyoIppan()

                //  特定扶養親族          (年間45万円)
                + HUYO_450_000 * jKyuyoElse.getNumFuyoTokutei()

                //  老人扶養親族(非同居)   (年間45万円)
                + HUYO_450_000 * jKyuyoElse.getNumFuyoDoParent()

                //  老人扶養親族(同居)     (年間38万円)
                + HUYO_380_000 * jKyuyoElse.getNumFuyoBeParent()

                //  一般障害者             (年間26万円)
                + HUYO_260_000 * jKyuyoElse.getNumSyogaiIppan()

                //  特定障害者             (年間30万円)
                + HUYO_300_000 * jKyuyoElse.getNumSyogaiToku()

                //  同居特別障害者         (年間53万円)
                + HUYO_530_000 * jKyuyoElse.getNumSyogaiDoToku();

            // A zero total shows as blank.
            if (kojoTotal > 0) {
                huyoKojo = kojoTotal;
            }
            else {
                huyoKojo = null;
            }
        }

        /// <summary> 課税所得金額と控除前所得割の計算 </summary>
        private void calcSyotokuwari()
        {
            // 所得控除の合計
            calcTotalKojo();

            // The deductions are summed first because total income minus those deductions gives
            // taxable income.
            int total = totalKojo ?? 0;
            int value = jCalc.getSyotokuTotalJK0() - total;

            // 税を計算（所得割は千円未満）
            if (value > 0) {
                // Drops the part below 1,000 yen, so 4,567,890 becomes 4,567,000.
                value = value / 1000;
                value = value * 1000;

                // 課税所得金額（円）
                kazeSyotoku = value;

                // 市民税 課税所得金額×市民税率
                decimal siminZeiritu = jSetup.getSiminzei0() * 0.01M;
                // The setting is a percentage and is scaled by 0.01; the cast to int truncates.
                // Example: 4,567,000 at a setting of 6 gives 274,020.
                siminzeiKojomaeSyotokuwari = (int)(value * siminZeiritu);

                // 県民税 課税所得金額×県民税率
                decimal kenminZeiritu = jSetup.getKenminzei0() * 0.01M;
                kenminzeiKojomaeSyotokuwari = (int)(value * kenminZeiritu);
            }
            else {
                // Deductions equal to or above income give 0 rather than null, so later steps and
                // the grid see 0.
                kazeSyotoku = 0;
                siminzeiKojomaeSyotokuwari = 0;
                kenminzeiKojomaeSyotokuwari = 0;
            }
        }

        /// <summary> 所得控除の合計 </summary>
        private void calcTotalKojo() {
            // Missing deductions count as 0.
            int kiso    = kojoKiso ?? 0;
            // The social insurance total is taken from jCalc below.
            int seme    = semeKojo ?? 0;        // 生命保険料控除
            int jisin   = jisinKojo ?? 0;       // 地震保険料控除
            int haigu   = haiguKojo ?? 0;
            int huyo    = huyoKojo ?? 0;

            // Social insurance, casualty and medical deductions come from jCalc; the others are
            // this form's own results.
            int total = jCalc.getKojyoSyakai0()   // 社会保険料合計
                      + jCalc.getKojyoZatuson0()  // 雑損控除合計
                      + jCalc.getKojyoIryo0()     // 医療費控除合計
                      + kiso + seme + jisin + haigu + huyo;   // 各種所得控除の合計

            // A non-positive sum is stored as null, which calcSyotokuwari treats as 0.
            if (total > 0){
                totalKojo = total;
            }
            else{
                totalKojo = null;
            }
        }

        /// <summary>
        /// 調整控除
        /// </summary>
        private void calcTyoseiKojo() {
            // The adjustment applies only up to 25,000,000 of taxable income. calcSyotokuwari sets
            // kazeSyotoku just before this; a null would compare false and take the else branch.
            if (kazeSyotoku <= IN_25_000_000) {

                // The base starts at 50,000 and is raised below by the spouse, own-status and
                // dependent amounts; the same 50,000 later serves as the floor.
                int jogenKojo = TYOSE_50_000;   // 基礎の上限額

                utility.PartnerSpec haiguKubun = jKyuyoElse.getHaiguSpec();

                switch (haiguKubun)
                {
                    case utility.PartnerSpec.Yes:
                        // Takes the first matching row by total-income group. The spouse-income
                        // test here is strict (<), unlike the <= in calcHaiguKojo, so a spouse
                        // income of exactly 500,000 falls into the 550,000 row. Example: total
                        // income 8,000,000 with spouse income 520,000 adds 30,000.
                        for (int i = 0; i < TYOSE_HAIGU_KOJO.GetLength(0); i++) {
                            if (jCalc.getSyotokuTotalJK0() <= TYOSE_HAIGU_KOJO[i, 0]
                            && jKyuyo.gethaiguSyotoku0() < TYOSE_HAIGU_KOJO[i, 1]) {
                                jogenKojo += TYOSE_HAIGU_KOJO[i, 2];
                                break;
                            }
                        }
                        break;

                    case utility.PartnerSpec.Old:
                        for (int i = 0; i < TYOSE_ROJIN_KOJO.GetLength(0); i++) {
                            // An old-age spouse adds an amount based on total income only:
                            // 100,000, 60,000 or 30,000, or 0 above 10,000,000.
                            if (jCalc.getSyotokuTotalJK0() <= TYOSE_ROJIN_KOJO[i, 0]) {
                                jogenKojo += TYOSE_ROJIN_KOJO[i, 1];
                                break;
                            }
                        }
                        break;
                }

                // 扶養情報を追加
                utility.OwnSpec honninKubun = jKyuyoElse.getHonninSpec();

                // 本人区分による加算額
                switch (honninKubun)
                {
                    // Kafu, Hitorioya and Student each add 10,000.
                    case utility.OwnSpec.Hitorioya:
                    case utility.OwnSpec.Kafu:
                    case utility.OwnSpec.Student:
                        jogenKojo += TYOSE_10_000;
                        break;

                    case utility.OwnSpec.Normal:
                    default:
                        break;
                }

                // 一般扶養の控除額追加
                jogenKojo = jogenKojo
                //  一般扶養親族          (年間5万円)
                + TYOSE_50_000 * jKyuyoElse.getNumFuyoIppan()

                //  特定扶養親族          (年間18万円)
                + TYOSE_180_000 * jKyuyoElse.getNumFuyoTokutei()

                //  老人扶養親族(非同居)   (年間13万円)
                + TYOSE_130_000 * jKyuyoElse.getNumFuyoDoParent()

                //  老人扶養親族(同居)     (年間10万円)
                + TYOSE_100_000 * jKyuyoElse.getNumFuyoBeParent()

                //  一般障害者             (年間1万円)
                + TYOSE_10_000 * jKyuyoElse.getNumSyogaiIppan()

                //  特定障害者             (年間10万円)
                + TYOSE_100_000 * jKyuyoElse.getNumSyogaiToku()

                //  同居特別障害者         (年間22万円)
                + TYOSE_220_000 * jKyuyoElse.getNumSyogaiDoToku();

                // 住民税用
                int value = kazeSyotoku.GetValueOrDefault();
                // At or below 2,000,000 of taxable income, the base is capped at the taxable
                // income itself. Example: a base of 50,000 with taxable income of 30,000 gives
                // 30,000, which becomes 900 and 600 below.
                if (value <= IN_2_000_000) {
                    // 上限を超えていた場合
                    if (jogenKojo > value) {
                        jogenKojo = value;
                    }
                }
                else {
                    // Above 2,000,000, the base is reduced by the excess and then floored at
                    // 50,000. Example: a base of 50,000 with taxable income of 3,000,000 gives
                    // 50,000 − 1,000,000, which is floored to 50,000.
                    jogenKojo -= value - IN_2_000_000;

                    // 下限を超えていた場合
                    if (jogenKojo < TYOSE_50_000) {
                        jogenKojo = TYOSE_50_000;
                    }
                }

                // Integer division truncates, so a base of 50,000 gives 1,500 for 市民税 and 1,000
                // for 県民税.
                siminzeiTyoseKojo = jogenKojo * TYOSE_SIMIN / 100;
                kenminzeiTyoseKojo = jogenKojo * TYOSE_KENMIN / 100;
            }
            else {
                siminzeiTyoseKojo = null;
                kenminzeiTyoseKojo = null;
            }
        }

        /// <summary> 配当控除 </summary>
        private void calcHaitoKojo()
        {
            // The rates start at 0; the search below picks the first row whose limit is at or
            // above kazeSyotoku.
            decimal zeiritu_s, zeiritu_k;
            zeiritu_s = zeiritu_k = 0;

            // 配当控除の対象であり、配当控除金額が確定している場合
            if (jCalc.getSyotokuHaitoNull() != null && jCalc.getHaitoKakutei()){
                // 税率を取得
                for (int i = 0; i < haito_zeiritu.Length; i++) {
                    // Example: taxable income of 5,000,000 matches the 10,000,000 row, giving 1.6
                    // percent and 1.2 percent.
                    if (kazeSyotoku <= haito_zeiritu[i].KazeSyotoku) {
                        zeiritu_s = haito_zeiritu[i].siminZeritu;
                        zeiritu_k = haito_zeiritu[i].kenminZeritu;
                        break;
                    }
                }

                // 県民税の配当割
                decimal ken_value = jCalc.getSyotokuHaito0() * zeiritu_k;
                // Rounds up to the yen. Example: dividends of 100,000 give 1,200 for 県民税 and 1,600
                // for 市民税. These credits are stored in the ZeigakuKojo fields, which appear on the
                // 税額控除 rows.
                kenminzeiZeigakuKojo = (int)Math.Ceiling(ken_value);

                // 市民税の配当割
                decimal sim_value = jCalc.getSyotokuHaito0() * zeiritu_s;
                siminzeiZeigakuKojo = (int)Math.Ceiling(sim_value);
            }
            else {
                siminzeiZeigakuKojo = null;
                kenminzeiZeigakuKojo = null;
            }

            ///************************
            /// 配当割
            ///************************
            if (jCalc.getHaitoGensenJyuNull() != null && jCalc.getHaitoKakutei()){
                // The withheld amount is split by 県民税's share of the two configured rates, and the
                // 県民税 part is rounded up.
                decimal work = jCalc.getHaitoGensenJyu0()
                            * (jSetup.getKenminzei0() / (jSetup.getKenminzei0() + jSetup.getSiminzei0()));
                kenminzeiHaitowariKojo = (int)Math.Ceiling(work);

                // 市民税 gets the remainder, so the two parts always add up to the withheld amount.
                siminzeiHaitowariKojo = jCalc.getHaitoGensenJyu0() - kenminzeiHaitowariKojo;
            }
            else {
                siminzeiHaitowariKojo = null;
                kenminzeiHaitowariKojo = null;
            }
        }

        /// <summary> 税の100円切捨 </summary>
        private void calc100Kirisute()
        {
            // For each tax, the final levy is the preliminary levy minus the adjustment, the
            // dividend credit and the withheld-dividend share, with nulls counting as 0.
            int value = 0;

            // 課税所得割
            int work0 = siminzeiKojomaeSyotokuwari ?? 0;
            int work1 = siminzeiTyoseKojo ?? 0;
            int work2 = siminzeiZeigakuKojo ?? 0;
            int work3 = siminzeiHaitowariKojo ?? 0;
            value = work0 - work1 - work2 - work3;             // 市民税

            if (value > 0) {
                // Drops the part below 100 yen. Example: 274,020 − 1,500 − 1,600 = 270,920, which
                // becomes 270,900.
                value = value / 100;
                siminzeiSyotokuwari = value * 100;
            }
            else {
                // Deductions larger than the levy give 0, never a negative tax.
                siminzeiSyotokuwari = 0;
            }

            work0 = kenminzeiKojomaeSyotokuwari ?? 0;
            work1 = kenminzeiTyoseKojo ?? 0;
            work2 = kenminzeiZeigakuKojo ?? 0;
            work3 = kenminzeiHaitowariKojo ?? 0;
            // The same steps for 県民税, using its own fields.
            value = work0 - work1 - work2 - work3;              // 県民税

            if (value > 0){
                value = value / 100;
                kenminzeiSyotokuwari = value * 100;
            }
            else {
                kenminzeiSyotokuwari = 0;
            }
        }


        /// <summary> 変数の初期化 </summary>
        public void InitVariable() {
            // Resets every result, including juminzei, so getJyuminzeiNull returns null until the
            // next calculation.
            juminzei = null;
            kojoKiso = null;
            semeKojo = null;
            jisinKojo = null;
            haiguKojo = null;
            huyoKojo = null;
            totalKojo = null;
            kazeSyotoku = null;
            siminzeiKojomaeSyotokuwari = null;
            kenminzeiKojomaeSyotokuwari = null;
            siminzeiZeigakuKojo = null;
            kenminzeiZeigakuKojo = null;
            siminzeiTyoseKojo = null;
            kenminzeiTyoseKojo = null;
            siminzeiHaitowariKojo = null;
            kenminzeiHaitowariKojo = null;
            siminzeiSyotokuwari = null;
            kenminzeiSyotokuwari = null;
            JyuminKinto = null;
        }

        /// <summary> 住民税非課税者 </summary>
        private void juminHikazei() {
            // Sets the total, both preliminary and both final income levies, and the per-capita
            // levy to 0. The deduction, taxable-income, adjustment and dividend fields stay null
            // from InitVariable.
            juminzei = 0;
            siminzeiKojomaeSyotokuwari = 0;
            kenminzeiKojomaeSyotokuwari = 0;
            siminzeiSyotokuwari = 0;
            kenminzeiSyotokuwari = 0;
            JyuminKinto = 0;
        }
    }
}
