/*
 * Holds one person's income inputs, deductions and withholding amounts, and turns them into a
 * progressive income tax figure and a final amount to pay or refund. SetCalculationSettingAddress
 * must run first: it copies every input from a Settings object and keeps that object, so the
 * setters can write changes back and several steps can read its raw salary and zatu inputs.
 * SyotokuSaikeisani2020 derives the adjustment deduction and the zatu and salary income from those
 * inputs, using tables of band-specific delegates. CalcSyotokuzei then runs six private steps in a
 * fixed order, each reading nullable fields written by the step before it. A null field means "no
 * value"; the *0 getters turn null into 0.
 */
using static KauteiShinkoku.utility;

namespace KauteiShinkoku
{
    public class Calculation
    {
        /// <summary>
        /// Rates for the bracket table built in the constructor (ZE_*) and multipliers applied to
        /// zatu income in the in_* band functions (RITU_*).
        /// </summary>
        static readonly decimal ZE_5_PER = 0.05M;
        static readonly decimal ZE_10_PER = 0.1M;
        static readonly decimal ZE_20_PER = 0.2M;
        static readonly decimal ZE_23_PER = 0.23M;
        static readonly decimal ZE_33_PER = 0.33M;
        static readonly decimal ZE_40_PER = 0.4M;
        static readonly decimal ZE_45_PER = 0.45M;
        static readonly decimal RITU_0_75 = 0.75M;
        static readonly decimal RITU_0_85 = 0.85M;
        static readonly decimal RITU_0_95 = 0.95M;

        /// <summary>
        /// Inclusive upper limits of the salary bands in syunyuKyuyo. Each is one below the start
        /// of the next band, so CalcKyuyoSyotoku can compare with &lt;=.
        /// </summary>
        private const int IN_650_999 = 650999;
        private const int IN_1_899_999 = 1899999;
        private const int IN_3_599_999 = 3599999;
        private const int IN_6_599_999 = 6599999;
        private const int IN_8_499_999 = 8499999;
        /// <summary>
        /// TYOSE_100_000 is the cap on each part of the adjustment deduction. IN_8_500_000 and
        /// IN_10_000_000 bound the over-salary case in calcSyotokuTyoseiKojo and also serve as a
        /// zatu band limit.
        /// </summary>
        private const int TYOSE_100_000 = 100000;
        private const int IN_8_500_000 = 8500000;
        private const int IN_10_000_000 = 10000000;

        /// <summary>
        /// Exclusive upper limits on the zatu input in the zatu tables, compared with &lt; in
        /// CalcZatuSyotoku.
        /// </summary>
        private const int IN_1_300_000 = 1300000;
        private const int IN_3_300_000 = 3300000;
        private const int IN_4_100_000 = 4100000;
        private const int IN_7_700_000 = 7700000;

        /// <summary>
        /// Inclusive upper limits of total income for the KISO_KOJO rows.
        /// </summary>
        private const int SYOTOKU_1_320_000 = 1320000;
        private const int SYOTOKU_3_360_000 = 3360000;
        private const int SYOTOKU_4_890_000 = 4890000;
        private const int SYOTOKU_6_550_000 = 6550000;
        private const int SYOTOKU_23_500_000 = 23500000;
        private const int SYOTOKU_24_000_000 = 24000000;
        private const int SYOTOKU_24_500_000 = 24500000;
        private const int SYOTOKU_25_000_000 = 25000000;

        /// <summary>
        /// Basic-deduction amounts placed in the KISO_KOJO columns.
        /// </summary>
        private const int KISO_150_000 = 150000;
        private const int KISO_160_000 = 160000;
        private const int KISO_290_000 = 290000;
        private const int KISO_320_000 = 320000;
        private const int KISO_430_000 = 430000;
        private const int KISO_480_000 = 480000;
        private const int KISO_580_000 = 580000;
        private const int KISO_630_000 = 630000;
        private const int KISO_680_000 = 680000;
        private const int KISO_880_000 = 880000;
        private const int KISO_950_000 = 950000;

        /// <summary>
        /// ZE_1_950_000 to ZE_40_000_000 are exclusive upper limits of taxable income for the
        /// brackets. ZE_97_500 to ZE_4_796_000 are the amounts subtracted after multiplying by that
        /// bracket's rate.
        /// </summary>
        private const int ZE_1_950_000 = 1950000;
        private const int ZE_3_300_000 = 3300000;
        private const int ZE_6_950_000 = 6950000;
        private const int ZE_9_000_000 = 9000000;
        private const int ZE_18_000_000 = 18000000;
        private const int ZE_40_000_000 = 40000000;
        private const int ZE_97_500 = 97500;
        private const int ZE_427_500 = 427500;
        private const int ZE_636_000 = 636000;
        private const int ZE_1_536_000 = 1536000;
        private const int ZE_2_796_000 = 2796000;
        private const int ZE_4_796_000 = 4796000;
        private const int SYOTOKO_1_069_000 = 1069000;
        private const int SYOTOKO_1_070_000 = 1070000;
        private const int SYOTOKO_1_072_000 = 1072000;
        private const int SYOTOKO_1_074_000 = 1074000;

        /// <summary>
        /// Fixed deductions subtracted inside the salary and zatu band functions.
        /// </summary>
        private const int KOJO_75_000 = 75000;
        private const int KOJO_175_000 = 175000;
        private const int KOJO_275_000 = 275000;
        private const int KOJO_400_000 = 400000;
        private const int KOJO_485_000 = 485000;
        private const int KOJO_500_000 = 500000;
        private const int KOJO_585_000 = 585000;
        private const int KOJO_600_000 = 600000;
        private const int KOJO_650_000 = 650000;
        private const int KOJO_685_000 = 685000;
        private const int KOJO_900_000 = 900000;
        private const int KOJO_1_000_000 = 1000000;
        private const int KOJO_1_100_000 = 1100000;
        private const int KOJO_1_755_000 = 1755000;
        private const int KOJO_1_855_000 = 1855000;
        private const int KOJO_1_950_000 = 1950000;
        private const int KOJO_1_955_000 = 1955000;
        private const int KOJO_1_255_000 = 1255000;
        private const int KOJO_1_355_000 = 1355000;
        private const int KOJO_1_455_000 = 1455000;

        /// <summary>
        /// Upper limits, compared with &lt;=, on nenkinIgaiSyotoku that pick which group of rows in
        /// the zatu tables applies.
        /// </summary>
        private const int TOTALIN_10_000_000 = 10000000;
        private const int TOTALIN_20_000_000 = 20000000;

        /// <summary>
        /// Results of CalcSyotokuzei. They stay null whenever their step finds no REAL income, and
        /// the InitSyotoku* methods reset them in groups. SyotokuTotalJK differs from SyotokuTotal
        /// only in always including the zatu income.
        /// </summary>
        private int? SyotokuTotal;
        private int? SyotokuTotalJK;
        private int? kojyoKiso;
        private int? KojyoTotal;
        private int? AllGensenSyotokuzei;
        private int? KazeiSyotoku;
        private int? Zeigaku;
        private int? KijyunSyotokuzei;
        private int? HukkoSyotokuzei;
        private int? AllSyotokuzei;
        private int? SinkokuSyotokuzei;
        private int? OsameruSyotokuzei;
        private int? KanpuSyotokuzei;

        /// <summary>
        /// One tenth of syotokuHaito, kept in step by setHaitoKojyoNull. It is used as a tax credit
        /// in calcSasihikiZei.
        /// </summary>
        private int? haitoKojyo;

        /// <summary>
        /// Set by calcSyotokuTyoseiKojo to 1 (salary case only), 2 (salary-and-zatu case only) or 3
        /// (both). It stays null when neither case applies.
        /// </summary>
        private int? kyuyoSyunyuKubun;
        /// <summary>
        /// syotokuTyoseiKojo is the whole adjustment subtracted in TyoseiKojo.All mode, and
        /// syotokuTyoseiKojoNenkin is the part from the salary-and-zatu case. Both are plain ints,
        /// so 0 means no adjustment.
        /// </summary>
        private int syotokuTyoseiKojo;
        private int syotokuTyoseiKojoNenkin;
        /// <summary>
        /// Income other than zatu, computed by calcNenkinIgaiSyotoku. CalcZatuSyotoku uses it to
        /// choose the TotalSyotoku row group, and treats null as 0.
        /// </summary>
        private int? nenkinIgaiSyotoku;

        /// <summary>
        /// Withholding amounts mirrored from Settings. Only the kakutei ones are summed in
        /// calcGensenSyotokuZei.
        /// </summary>
        private int? haitoGensenSyo;
        private int? haitoGensenJyu;
        private int? KyuyoGensenTyo;
        private int? zatuGensenSyo;

        /// <summary>
        /// Deduction and credit inputs mirrored from Settings. JyutakuKariireKojyo and
        /// seitoKihuKojyo are credits against tax, and the rest are deductions from income.
        /// </summary>
        private int? kojyoKihu;
        private int? kojyoZatuson;
        private int? kojyoIryo;
        private int? seitoKihuKojyo;
        private int? kojyoSyakai;
        private int? kojyoSeme;
        private int? kojyoJisin;
        private int? kojyoHaigu;
        private int? kojyoHuyo;
        private int? JyutakuKariireKojyo;

        /// <summary>
        /// When true, the surtax is computed and the rate helper AddHukkoTokubetu scales rates.
        /// When false, the surtax result is null.
        /// </summary>
        private bool hukkoTokubetu;
        private Age age;

        /// <summary>
        /// The kakutei flags decide whether each income is REAL or only FLAG, and whether it and
        /// its withholding enter the totals. Salary has no flag and always counts.
        /// </summary>
        private bool fudosanKakutei;
        private bool haitoKakutei;
        private bool zatuKakutei;

        private int? syotokuFudosan;
        private int? syotokuHaito;
        private int? syotokuKyuyo;
        private int? syotokuZatu;

        /// <summary>
        /// Null until SetCalculationSettingAddress runs. The setters, setSettingCalculation and
        /// several calculations dereference it, so calling them earlier throws.
        /// </summary>
        private Settings cSetting;
        /// <summary>
        /// Limits used by ChkJuminHikazei.
        /// </summary>
        private const int HIKAZEI_1_350_000 = 1350000;
        private const int HIKAZEI_350_000 = 350000;
        private const int HIKAZEI_210_000 = 210000;
        private const int HIKAZEI_100_000 = 100000;

        /// <summary>
        /// One salary band: an inclusive upper limit on salary and the delegate that converts a
        /// salary in that band to income.
        /// </summary>
        private class syunyuFunc
        {
            public int syunyu_kubun;
            public getSyotoku exec;
            public syunyuFunc(int kubun, getSyotoku func)
            {
                syunyu_kubun = kubun;
                exec = func;
            }
        }
        private syunyuFunc[] syunyuKyuyo;
        /// <summary>
        /// Converts a salary amount to income for one band.
        /// </summary>
        private delegate int getSyotoku(int kyuyo);

        /// <summary>
        /// One row of the zatu tables: an inclusive limit on nenkinIgaiSyotoku, an exclusive limit
        /// on the zatu input, and the delegate that converts the input to income.
        /// </summary>
        private class ZsyunyuFunc
        {
            public int TotalSyotoku;
            public int SyunyuKubun;
            public getZSyotoku Exec;
            public ZsyunyuFunc(int syotoku, int kubun, getZSyotoku func)
            {
                TotalSyotoku = syotoku;
                SyunyuKubun = kubun;
                Exec = func;
            }
        }
        private ZsyunyuFunc[] syunyuZatu;
        private ZsyunyuFunc[] syunyuZatu65;
        private delegate int getZSyotoku(int kyuyo);

        /// <summary>
        /// One tax bracket: an exclusive upper limit on taxable income, the rate, and the amount
        /// subtracted after multiplying.
        /// </summary>
        private class syotokuZeiritu
        {
            public int KazeSyotoku;
            public decimal Zeritu;
            public int Minus;
            public syotokuZeiritu(int syotoku, decimal ritu, int offset)
            {
                KazeSyotoku = syotoku;
                Zeritu = ritu;
                Minus = offset;
            }
        }
        private syotokuZeiritu[] syotokuZeritu;

        /// <summary>
        /// NULL means no amount was entered, FLAG means an amount exists but is not kakutei, and
        /// REAL means it counts toward the totals.
        /// </summary>
        public enum Syotoku
        {
            NULL,
            FLAG,
            REAL
        }

        /// <summary>
        /// The values 0 to 3 index columns of KISO_KOJO. KUBUN points at the limit column itself,
        /// so calcKisoKojo(Kiso.KUBUN) returns the matched row's upper limit rather than a
        /// deduction.
        /// </summary>
        public enum Kiso
        {
            KUBUN,
            SYOTOKU,
            JUMIN,
            KOKUHO
        }

        /// <summary>
        /// Each row is an inclusive total-income limit followed by the amounts for the SYOTOKU,
        /// JUMIN and KOKUHO columns. Rows are ascending, and the final int.MaxValue row catches any
        /// total with a 0 deduction. For example, a total of 3,000,000 passes the first row's
        /// 1,320,000 limit and stops at the 3,360,000 row, giving 880,000 for SYOTOKU.
        /// </summary>
        private int[,] KISO_KOJO =
            { {SYOTOKU_1_320_000, KISO_950_000, KISO_430_000, KISO_430_000},
            {SYOTOKU_3_360_000, KISO_880_000, KISO_430_000, KISO_430_000},
            {SYOTOKU_4_890_000, KISO_680_000, KISO_430_000, KISO_430_000},
            {SYOTOKU_6_550_000, KISO_630_000, KISO_430_000, KISO_430_000},
            {SYOTOKU_23_500_000, KISO_580_000, KISO_430_000, KISO_430_000},
            {SYOTOKU_24_000_000, KISO_480_000, KISO_430_000, KISO_430_000},
            {SYOTOKU_24_500_000, KISO_320_000, KISO_290_000, KISO_290_000},
            {SYOTOKU_25_000_000, KISO_160_000, KISO_150_000, KISO_150_000},
            {int.MaxValue,  0, 0, 0} };

        /// <summary>
        /// HUKKO_TOKUBETU is a per-mille value (21/1000, or 2.1%) used with integer tax amounts.
        /// HUKKO_TOKUBETU_1 is the matching multiplier used for rates.
        /// </summary>
        public const int HUKKO_TOKUBETU = 21;
        public static readonly decimal HUKKO_TOKUBETU_1 = 1.021M;

        // ===========================================================

        public Calculation()
        {
            // Clears every derived value before the defaults below are set.
            InitSyotokuTotal();
            InitSyotokuKojo();
            InitSyotokuBase();
            InitSyotokuZei();
            InitSyotokuSinkoku();
            InitSyotokuTyoseiKojo();

            haitoGensenSyo = null;
            haitoGensenJyu = null;
            KyuyoGensenTyo = null;
            zatuGensenSyo = null;

            kojyoKihu = null;
            kojyoZatuson = null;
            kojyoIryo = null;
            seitoKihuKojyo = null;
            kojyoSyakai = null;
            kojyoSeme = null;
            kojyoJisin = null;
            kojyoHaigu = null;
            kojyoHuyo = null;
            JyutakuKariireKojyo = null;

            // Defaults apply until SetCalculationSettingAddress overwrites them: surtax on,
            // youngest age group, and every income treated as kakutei.
            hukkoTokubetu = true;
            age = Age.Under39;

            fudosanKakutei = true;
            haitoKakutei = true;
            zatuKakutei = true;

            syotokuFudosan = null;
            syotokuHaito = null;
            syotokuKyuyo = null;
            syotokuZatu = null;

            // The salary bands must stay in ascending order, because CalcKyuyoSyotoku takes the
            // first band whose limit is at or above the salary. The int.MaxValue row guarantees a
            // match.
            syunyuKyuyo = new syunyuFunc[]{
                new syunyuFunc(IN_650_999, getKyuyoSyotoku0to650_999),
                new syunyuFunc(IN_1_899_999, getKyuyoSyotoku651_000to1_899_999),
                new syunyuFunc(IN_3_599_999, getKyuyoSyotoku1_900_000to3_599_999),
                new syunyuFunc(IN_6_599_999, getKyuyoSyotoku3_600_000to6_599_999),
                new syunyuFunc(IN_8_499_999, getKyuyoSyotoku6_600_000to8_499_999),
                new syunyuFunc(int.MaxValue, getKyuyoSyotoku8_500_000toMax),
            };

            // Five groups of rows by nenkinIgaiSyotoku limit, each with five zatu-input bands.
            // This table differs from syunyuZatu65 only in the first band of each group: 1,300,000
            // with its own deduction here, and 3,300,000 there.
            syunyuZatu = new ZsyunyuFunc[]{
                new ZsyunyuFunc(IN_10_000_000, IN_1_300_000, in_64_10_000_000and1_299_999),
                new ZsyunyuFunc(IN_10_000_000, IN_4_100_000, in_10_000_000and4_099_999),
                new ZsyunyuFunc(IN_10_000_000, IN_7_700_000, in_10_000_000and7_699_999),
                new ZsyunyuFunc(IN_10_000_000, IN_10_000_000, in_10_000_000and9_999_999),
                new ZsyunyuFunc(IN_10_000_000, int.MaxValue, in_10_000_000and10_000_000),
                new ZsyunyuFunc(TOTALIN_20_000_000, IN_1_300_000, in_64_20_000_000and1_299_999),
                new ZsyunyuFunc(TOTALIN_20_000_000, IN_4_100_000, in_20_000_000and4_099_999),
                new ZsyunyuFunc(TOTALIN_20_000_000, IN_7_700_000, in_20_000_000and7_699_999),
                new ZsyunyuFunc(TOTALIN_20_000_000, IN_10_000_000, in_20_000_000and9_999_999),
                new ZsyunyuFunc(TOTALIN_20_000_000, int.MaxValue, in_20_000_000and10_000_000),
                new ZsyunyuFunc(int.MaxValue, IN_1_300_000, in_64_20_000_001and1_299_999),
                new ZsyunyuFunc(int.MaxValue, IN_4_100_000, in_20_000_001and4_099_999),
                new ZsyunyuFunc(int.MaxValue, IN_7_700_000, in_20_000_001and7_699_999),
                new ZsyunyuFunc(int.MaxValue, IN_10_000_000, in_20_000_001and9_999_999),
                new ZsyunyuFunc(int.MaxValue, int.MaxValue, in_20_000_001and10_000_000),
            };

            // The same layout as syunyuZatu, but with a wider first band that carries larger
            // deductions. It is used when age is Over65 or higher.
            syunyuZatu65 = new ZsyunyuFunc[]{
                new ZsyunyuFunc(IN_10_000_000, IN_3_300_000, in_65_10_000_000and3_299_999),
                new ZsyunyuFunc(IN_10_000_000, IN_4_100_000, in_10_000_000and4_099_999),
                new ZsyunyuFunc(IN_10_000_000, IN_7_700_000, in_10_000_000and7_699_999),
                new ZsyunyuFunc(IN_10_000_000, IN_10_000_000, in_10_000_000and9_999_999),
                new ZsyunyuFunc(IN_10_000_000, int.MaxValue, in_10_000_000and10_000_000),
                new ZsyunyuFunc(TOTALIN_20_000_000, IN_3_300_000, in_65_20_000_000and3_299_999),
                new ZsyunyuFunc(TOTALIN_20_000_000, IN_4_100_000, in_20_000_000and4_099_999),
                new ZsyunyuFunc(TOTALIN_20_000_000, IN_7_700_000, in_20_000_000and7_699_999),
                new ZsyunyuFunc(TOTALIN_20_000_000, IN_10_000_000, in_20_000_000and9_999_999),
                new ZsyunyuFunc(TOTALIN_20_000_000, int.MaxValue, in_20_000_000and10_000_000),
                new ZsyunyuFunc(int.MaxValue, IN_3_300_000, in_65_20_000_001and3_299_999),
                new ZsyunyuFunc(int.MaxValue, IN_4_100_000, in_20_000_001and4_099_999),
                new ZsyunyuFunc(int.MaxValue, IN_7_700_000, in_20_000_001and7_699_999),
                new ZsyunyuFunc(int.MaxValue, IN_10_000_000, in_20_000_001and9_999_999),
                new ZsyunyuFunc(int.MaxValue, int.MaxValue, in_20_000_001and10_000_000),
            };

            // Brackets are scanned in ascending order. For example, a taxable 5,000,000 is below
            // 6,950,000, so the tax is 5,000,000 × 0.2 − 427,500 = 572,500.
            syotokuZeritu = new syotokuZeiritu[]{
                new syotokuZeiritu(ZE_1_950_000, ZE_5_PER, 0),
                new syotokuZeiritu(ZE_3_300_000, ZE_10_PER, ZE_97_500),
                new syotokuZeiritu(ZE_6_950_000, ZE_20_PER, ZE_427_500),
                new syotokuZeiritu(ZE_9_000_000, ZE_23_PER, ZE_636_000),
                new syotokuZeiritu(ZE_18_000_000, ZE_33_PER, ZE_1_536_000),
                new syotokuZeiritu(ZE_40_000_000, ZE_40_PER, ZE_2_796_000),
                new syotokuZeiritu(int.MaxValue, ZE_45_PER, ZE_4_796_000)
            };
        }

        /// <summary>
        /// The InitSyotoku* methods each reset one group of results. The steps of CalcSyotokuzei
        /// call them when there is no REAL income, so no stale values from an earlier run remain.
        /// </summary>
        public void InitSyotokuTotal()
        {
            SyotokuTotal = null;
            SyotokuTotalJK = null;
        }
        public void InitSyotokuKojo()
        {
            haitoKojyo = null;

            kojyoKiso = null;
            KojyoTotal = null;
        }
        public void InitSyotokuBase()
        {
            KazeiSyotoku = null;
            AllGensenSyotokuzei = null;
        }
        public void InitSyotokuZei()
        {
            Zeigaku = null;
            KijyunSyotokuzei = null;
            HukkoSyotokuzei = null;
            AllSyotokuzei = null;
        }
        public void InitSyotokuSinkoku()
        {
            SinkokuSyotokuzei = null;
            OsameruSyotokuzei = null;
            KanpuSyotokuzei = null;
        }
        /// <summary>
        /// Run at the start of calcSyotokuTyoseiKojo, so the adjustment is rebuilt from zero each
        /// time instead of adding onto the last run.
        /// </summary>
        public void InitSyotokuTyoseiKojo()
        {
            kyuyoSyunyuKubun = null;
            syotokuTyoseiKojo = 0;
            syotokuTyoseiKojoNenkin = 0;
            nenkinIgaiSyotoku = null;
        }

        /// <summary>
        /// Keeps the Settings reference for the setters and later steps, copies each input into its
        /// field, converts the stored int age into the Age enum, and then derives haitoKojyo from
        /// the newly loaded syotokuHaito.
        /// </summary>
        public void SetCalculationSettingAddress(Settings settings)
        {
            cSetting = settings;

            haitoGensenSyo = cSetting.HaitoGensenSyo;
            haitoGensenJyu = cSetting.HaitoGensenJyu;
            KyuyoGensenTyo = cSetting.KyuyoGensenTyo;
            zatuGensenSyo = cSetting.ZatuGensenSyo;

            kojyoKihu = cSetting.KojyoKihu;
            kojyoZatuson = cSetting.KojyoZatuson;
            kojyoIryo = cSetting.KojyoIryo;
            seitoKihuKojyo = cSetting.SeitoKihuKojyo;
            hukkoTokubetu = cSetting.HukkoTokubetu;
            kojyoSyakai = cSetting.KojyoSyakai;
            kojyoSeme = cSetting.KojyoSeme;
            kojyoJisin = cSetting.KojyoJisin;
            kojyoHaigu = cSetting.KojyoHaigu;
            kojyoHuyo = cSetting.KojyoHuyo;
            JyutakuKariireKojyo = cSetting.JyutakuKariireKojyo;
            age = (Age)cSetting.Age;

            fudosanKakutei = cSetting.FudosanKakutei;
            haitoKakutei = cSetting.HaitoKakutei;
            zatuKakutei = cSetting.ZatuKakutei;

            syotokuFudosan = cSetting.SyotokuFudosan;
            syotokuHaito = cSetting.SyotokuHaito;
            syotokuKyuyo = cSetting.SyotokuKyuyo;
            syotokuZatu = cSetting.SyotokuZatu;

            setHaitoKojyoNull();
        }

        /// <summary>
        /// Each *Null getter returns the raw nullable field. The matching *0 getter returns 0 in
        /// its place when the field is null.
        /// </summary>
        public int? getSyotokuTotalNull() { return SyotokuTotal; }
        public int getSyotokuTotal0() { return (int)(SyotokuTotal == null ? 0 : SyotokuTotal); }

        public int? getSyotokuTotalJKNull() { return SyotokuTotalJK; }
        public int getSyotokuTotalJK0() { return (int)(SyotokuTotalJK == null ? 0 : SyotokuTotalJK); }

        /// <summary>
        /// Lets a caller overwrite SyotokuTotalJK directly. Unlike the setters below, it does not
        /// touch Settings.
        /// </summary>
        public void setSyotokuTotalJKNull(int? value) { SyotokuTotalJK = value; }

        public int? getKojyoTotalNull() { return KojyoTotal; }
        public int getKojyoTotal0() { return (int)(KojyoTotal == null ? 0 : KojyoTotal); }

        public int? getKazeiSyotokuNull() { return KazeiSyotoku; }
        public int getKazeiSyotoku0() { return (int)(KazeiSyotoku == null ? 0 : KazeiSyotoku); }

        public int? getZeigakuNull() { return Zeigaku; }
        public int getZeigaku0() { return (int)(Zeigaku == null ? 0 : Zeigaku); }

        public int? getKijyunSyotokuzeiNull() { return KijyunSyotokuzei; }
        public int getKijyunSyotokuzei0() { return (int)(KijyunSyotokuzei == null ? 0 : KijyunSyotokuzei); }

        public int? getHukkoSyotokuzeiNull() { return HukkoSyotokuzei; }
        public int getHukkoSyotokuzei0() { return (int)(HukkoSyotokuzei == null ? 0 : HukkoSyotokuzei); }

        public int? getAllSyotokuzeiNull() { return AllSyotokuzei; }
        public int getAllSyotokuzei0() { return (int)(AllSyotokuzei == null ? 0 : AllSyotokuzei); }

        public int? getAllGensenSyotokuzeiNull() { return AllGensenSyotokuzei; }
        public int getAllGensenSyotokuzei0() { return (int)(AllGensenSyotokuzei == null ? 0 : AllGensenSyotokuzei); }

        public int? getSinkokuSyotokuzeiNull() { return SinkokuSyotokuzei; }
        public int getSinkokuSyotokuzei0() { return (int)(SinkokuSyotokuzei == null ? 0 : SinkokuSyotokuzei); }

        public int? getOsameruSyotokuzeiNull() { return OsameruSyotokuzei; }
        public int getOsameruSyotokuzei0() { return (int)(OsameruSyotokuzei == null ? 0 : OsameruSyotokuzei); }

        public int? getKanpuSyotokuzeiNull() { return KanpuSyotokuzei; }
        public int getKanpuSyotokuzei0() { return (int)(KanpuSyotokuzei == null ? 0 : KanpuSyotokuzei); }

        public int? getKyuyoSyunyuKubunNull() { return kyuyoSyunyuKubun; }
        public int getKyuyoSyunyuKubun0() { return (int)(kyuyoSyunyuKubun == null ? 0 : kyuyoSyunyuKubun); }
        public int getSyotokuTyoseiKojo() { return syotokuTyoseiKojo; }
        public int getSyotokuTyoseiKojoNenkin() { return syotokuTyoseiKojoNenkin; }
        public int? getNenkinIgaiSyotokuNull() { return nenkinIgaiSyotoku; }
        public int getNenkinIgaiSyotoku0() { return (int)(nenkinIgaiSyotoku == null ? 0 : nenkinIgaiSyotoku); }

        public int? getHaitoKojyoNull() { return haitoKojyo; }
        public int getHaitoKojyo0() { return (int)(haitoKojyo == null ? 0 : haitoKojyo); }

        public int? getHaitoGensenSyoNull() { return haitoGensenSyo; }
        public int getHaitoGensenSyo0() { return (int)(haitoGensenSyo == null ? 0 : haitoGensenSyo); }

        public int? getHaitoGensenJyuNull() { return haitoGensenJyu; }
        public int getHaitoGensenJyu0() { return (int)(haitoGensenJyu == null ? 0 : haitoGensenJyu); }

        public int? getKyuyoGensenTyoNull() { return KyuyoGensenTyo; }
        public int getKyuyoGensenTyo0() { return (int)(KyuyoGensenTyo == null ? 0 : KyuyoGensenTyo); }

        public int? getZatuGensenSyoNull() { return zatuGensenSyo; }
        public int getZatuGensenSyo0() { return (int)(zatuGensenSyo == null ? 0 : zatuGensenSyo); }

        public int? getKojyoKihuNull() { return kojyoKihu; }
        public int getKojyoKihu0() { return (int)(kojyoKihu == null ? 0 : kojyoKihu); }

        public int? getKojyoZatusonNull() { return kojyoZatuson; }
        public int getKojyoZatuson0() { return (int)(kojyoZatuson == null ? 0 : kojyoZatuson); }

        public int? getKojyoIryoNull() { return kojyoIryo; }
        public int getKojyoIryo0() { return (int)(kojyoIryo == null ? 0 : kojyoIryo); }

        public int? getSeitoKihuKojyoNull() { return seitoKihuKojyo; }
        public int getSeitoKihuKojyo0() { return (int)(seitoKihuKojyo == null ? 0 : seitoKihuKojyo); }

        public int? getKojyoSyakaiNull() { return kojyoSyakai; }
        public int getKojyoSyakai0() { return (int)(kojyoSyakai == null ? 0 : kojyoSyakai); }

        public int? getKojyoSemeNull() { return kojyoSeme; }
        public int getKojyoSeme0() { return (int)(kojyoSeme == null ? 0 : kojyoSeme); }

        public int? getKojyoJisinNull() { return kojyoJisin; }
        public int getKojyoJisin0() { return (int)(kojyoJisin == null ? 0 : kojyoJisin); }

        public int? getKojyoHaiguNull() { return kojyoHaigu; }
        public int getKojyoHaigu0() { return (int)(kojyoHaigu == null ? 0 : kojyoHaigu); }

        public int? getKojyoHuyoNull() { return kojyoHuyo; }
        public int getKojyoHuyo0() { return (int)(kojyoHuyo == null ? 0 : kojyoHuyo); }

        public int? getKojyoKisoNull() { return kojyoKiso; }
        public int getKojyoKiso0() { return (int)(kojyoKiso == null ? 0 : kojyoKiso); }

        public int? getJyutakuKariireKojyoNull() { return JyutakuKariireKojyo; }
        public int getJyutakuKariireKojyo0() { return (int)(JyutakuKariireKojyo == null ? 0 : JyutakuKariireKojyo); }

        public bool getHukkoTokubetu() { return hukkoTokubetu; }

        public Age getAge() { return age; }

        public bool getFudosanKakutei() { return fudosanKakutei; }

        public bool getHaitoKakutei() { return haitoKakutei; }

        public bool getZatuKakutei() { return zatuKakutei; }

        public int? getSyotokuFudosanNull() { return syotokuFudosan; }
        public int getSyotokuFudosan0() { return (int)(syotokuFudosan == null ? 0 : syotokuFudosan); }

        public int? getSyotokuHaitoNull() { return syotokuHaito; }
        public int getSyotokuHaito0() { return (int)(syotokuHaito == null ? 0 : syotokuHaito); }

        public int? getSyotokuKyuyoNull() { return syotokuKyuyo; }
        public int getSyotokuKyuyo0() { return (int)(syotokuKyuyo == null ? 0 : syotokuKyuyo); }

        public int? getSyotokuZatuNull() { return syotokuZatu; }
        public int getSyotokuZatu0() { return (int)(syotokuZatu == null ? 0 : syotokuZatu); }

        // ===========================================================

        private void setHaitoKojyoNull()
        {
            // Integer division truncates toward zero, so 123,456 gives 12,345.
            if (syotokuHaito != null)
            {
                haitoKojyo = syotokuHaito / 10;
            }
            else
            {
                haitoKojyo = null;
            }
        }

        /// <summary>
        /// These setters change the field and the same-named Settings property together, keeping
        /// both in step. They require cSetting to be set.
        /// </summary>
        public void setHaitoGensenSyoNull(int? value) { haitoGensenSyo = value; cSetting.HaitoGensenSyo = haitoGensenSyo; }
        public void setHaitoGensenJyuNull(int? value) { haitoGensenJyu = value; cSetting.HaitoGensenJyu = haitoGensenJyu; }
        public void setKyuyoGensenTyoNull(int? value) { KyuyoGensenTyo = value; cSetting.KyuyoGensenTyo = KyuyoGensenTyo; }
        public void setZatuGensenSyoNull(int? value) { zatuGensenSyo = value; cSetting.ZatuGensenSyo = zatuGensenSyo; }

        public void setKojyoKihuNull(int? value) { kojyoKihu = value; cSetting.KojyoKihu = kojyoKihu; }
        public void setKojyoZatusonNull(int? value) { kojyoZatuson = value; cSetting.KojyoZatuson = kojyoZatuson; }
        public void setKojyoIryoNull(int? value) { kojyoIryo = value; cSetting.KojyoIryo = kojyoIryo; }
        public void setSeitoKihuKojyoNull(int? value) { seitoKihuKojyo = value; cSetting.SeitoKihuKojyo = seitoKihuKojyo; }
        public void setKojyoSyakaiNull(int? value) { kojyoSyakai = value; cSetting.KojyoSyakai = kojyoSyakai; }
        public void setKojyoSemeNull(int? value) { kojyoSeme = value; cSetting.KojyoSeme = kojyoSeme; }
        public void setKojyoJisinNull(int? value) { kojyoJisin = value; cSetting.KojyoJisin = kojyoJisin; }
        public void setKojyoHaiguNull(int? value) { kojyoHaigu = value; cSetting.KojyoHaigu = kojyoHaigu; }
        public void setKojyoHuyoNull(int? value) { kojyoHuyo = value; cSetting.KojyoHuyo = kojyoHuyo; }
        public void setJyutakuKariireKojyoNull(int? value) { JyutakuKariireKojyo = value; cSetting.JyutakuKariireKojyo = JyutakuKariireKojyo; }

        public void setHukkoTokubetu(bool value) { hukkoTokubetu = value; cSetting.HukkoTokubetu = hukkoTokubetu; }
        public void setAge(Age value) { age = value; cSetting.Age = (int)age; }

        public void setFudosanKakutei(bool value) { fudosanKakutei = value; cSetting.FudosanKakutei = fudosanKakutei; }
        public void setHaitoKakutei(bool value) { haitoKakutei = value; cSetting.HaitoKakutei = haitoKakutei; }
        public void setZatuKakutei(bool value) { zatuKakutei = value; cSetting.ZatuKakutei = zatuKakutei; }

        public void setSyotokuFudosanNull(int? value) { syotokuFudosan = value; cSetting.SyotokuFudosan = syotokuFudosan; }
        /// <summary>
        /// Also recomputes haitoKojyo, because the haito credit is derived from this value.
        /// </summary>
        public void setSyotokuHaitoNull(int? value)
        {
            syotokuHaito = value;
            cSetting.SyotokuHaito = syotokuHaito;
            setHaitoKojyoNull();
        }
        public void setSyotokuKyuyoNull(int? value) { syotokuKyuyo = value; cSetting.SyotokuKyuyo = syotokuKyuyo; }
        public void setSyotokuZatuNull(int? value) { syotokuZatu = value; cSetting.SyotokuZatu = syotokuZatu; }

        //===========================================================

        public void setSettingCalculation()
        {
            cSetting.HaitoGensenSyo = haitoGensenSyo;
            cSetting.HaitoGensenJyu = haitoGensenJyu;
            cSetting.KyuyoGensenTyo = KyuyoGensenTyo;
            cSetting.ZatuGensenSyo = zatuGensenSyo;

            cSetting.KojyoKihu = kojyoKihu;
            cSetting.KojyoZatuson = kojyoZatuson;
            cSetting.KojyoIryo = kojyoIryo;
            cSetting.SeitoKihuKojyo = seitoKihuKojyo;
            cSetting.HukkoTokubetu = hukkoTokubetu;
            cSetting.KojyoSyakai = kojyoSyakai;
            cSetting.KojyoSeme = kojyoSeme;
            cSetting.KojyoJisin = kojyoJisin;
            cSetting.KojyoHaigu = kojyoHaigu;
            cSetting.KojyoHuyo = kojyoHuyo;
            cSetting.JyutakuKariireKojyo = JyutakuKariireKojyo;
            cSetting.Age = (int)age;

            cSetting.FudosanKakutei = fudosanKakutei;
            cSetting.HaitoKakutei = haitoKakutei;
            cSetting.ZatuKakutei = zatuKakutei;

            cSetting.SyotokuFudosan = syotokuFudosan;
            cSetting.SyotokuHaito = syotokuHaito;
            cSetting.SyotokuKyuyo = syotokuKyuyo;
            cSetting.SyotokuZatu = syotokuZatu;
        }

        /// <summary>
        /// The order matters. The adjustment deduction and nenkinIgaiSyotoku are built first, and
        /// both read syotokuZatu and syotokuKyuyo as they stand before this call replaces them.
        /// CalcZatuSyotoku then needs nenkinIgaiSyotoku to pick its row group, and the salary
        /// income is computed last with the full adjustment subtracted.
        /// </summary>
        public void SyotokuSaikeisani2020()
        {
            calcSyotokuTyoseiKojo();
            calcNenkinIgaiSyotoku();

            syotokuZatu = CalcZatuSyotoku(cSetting.InZatu);

            syotokuKyuyo = CalcKyuyoSyotoku(cSetting.InKyuyo, TyoseiKojo.All);
        }

        /// <summary>
        /// Returns null for a null salary. Otherwise it applies the first band whose limit is at or
        /// above the salary; a zero or negative salary falls in the first band and gives 0. The
        /// local kojo holds the resulting income, not a deduction. Non leaves the income as is, All
        /// subtracts syotokuTyoseiKojo, and Nenkin subtracts only syotokuTyoseiKojoNenkin, with the
        /// result floored at 0. For example, a salary of 1,000,000 gives 350,000, and with an
        /// adjustment of 100,000 in All mode, 250,000.
        /// </summary>
        public int? CalcKyuyoSyotoku(int? kyuyo_null, TyoseiKojo tyosei_kojo)
        {
            int kojo = 0;
            if (kyuyo_null != null)
            {
                int kyuyo = (int)kyuyo_null;
                for (int i = 0; i < syunyuKyuyo.Length; i++)
                {
                    if (kyuyo <= syunyuKyuyo[i].syunyu_kubun)
                    {
                        kojo = syunyuKyuyo[i].exec(kyuyo);
                        break;
                    }
                }
                if (tyosei_kojo != TyoseiKojo.Non)
                {
                    if (tyosei_kojo == TyoseiKojo.All)
                    {
                        if (syotokuTyoseiKojo > 0)
                        {
                            if (kojo > syotokuTyoseiKojo)
                            {
                                kojo -= syotokuTyoseiKojo;
                            }
                            else
                            {
                                kojo = 0;
                            }
                        }
                    }
                    else if (tyosei_kojo == TyoseiKojo.Nenkin)
                    {
                        if (syotokuTyoseiKojo > 0)
                        {
                            if (kojo > syotokuTyoseiKojoNenkin)
                            {
                                kojo -= syotokuTyoseiKojoNenkin;
                            }
                            else
                            {
                                kojo = 0;
                            }
                        }
                    }
                }
                return kojo;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Every salary up to 650,999 gives zero income.
        /// </summary>
        private int getKyuyoSyotoku0to650_999(int kyuyo)
        {
            return 0;
        }

        /// <summary>
        /// For example, 1,000,000 − 650,000 = 350,000. The lowest salary in this band, 651,000,
        /// gives 1,000.
        /// </summary>
        private int getKyuyoSyotoku651_000to1_899_999(int kyuyo)
        {
            return kyuyo - KOJO_650_000;
        }
        /// <summary>
        /// For example, 3,000,000 / 4 = 750,000, then × 28 / 10 = 2,100,000, minus 80,000 =
        /// 2,020,000. Multiplying before dividing by 10 keeps the integer arithmetic exact for
        /// these thousand-rounded values.
        /// </summary>
        private int getKyuyoSyotoku1_900_000to3_599_999(int kyuyo)
        {
            return getDivide4Truncate1000(kyuyo) * 28 / 10 - 80000;
        }
        /// <summary>
        /// For example, 5,000,000 / 4 = 1,250,000, then × 32 / 10 = 4,000,000, minus 440,000 =
        /// 3,560,000.
        /// </summary>
        private int getKyuyoSyotoku3_600_000to6_599_999(int kyuyo)
        {
            return getDivide4Truncate1000(kyuyo) * 32 / 10 - 440000;
        }
        /// <summary>
        /// For example, 7,000,000 × 9 / 10 = 6,300,000, minus 1,100,000 = 5,200,000. The band's
        /// upper limit keeps kyuyo × 9 well inside int range.
        /// </summary>
        private int getKyuyoSyotoku6_600_000to8_499_999(int kyuyo)
        {
            return kyuyo * 9 / 10 - KOJO_1_100_000;
        }

        /// <summary>
        /// For example, 10,000,000 − 1,950,000 = 8,050,000.
        /// </summary>
        private int getKyuyoSyotoku8_500_000toMax(int kyuyo)
        {
            return kyuyo - KOJO_1_950_000;
        }

        /// <summary>
        /// Both divisions truncate. For example, 1,234,567 / 4 = 308,641, then / 1000 = 308, then ×
        /// 1000 = 308,000.
        /// </summary>
        private int getDivide4Truncate1000(int value)
        {
            return value / 4 / 1000 * 1000;
        }

        /// <summary>
        /// Returns null when the input is null, and also when no row matches. nenkinIgaiSyotoku
        /// chooses the row group, and null counts as 0, which is the lowest group. Negative results
        /// are raised to 0. For example, under 65 with a group total of 0, an input of 1,000,000
        /// matches the first row and gives 400,000. At Over65, an input of 2,000,000 gives
        /// 2,000,000 − 1,100,000 = 900,000.
        /// </summary>
        public int? CalcZatuSyotoku(int? in_zatu_null)
        {
            int i;

            int total = nenkinIgaiSyotoku == null ? 0 : (int)nenkinIgaiSyotoku;
            int? result = null;

            if (in_zatu_null != null)
            {
                int syunyu = (int)in_zatu_null;
                // The age enum's ordering is relied on: every value from Over65 upward uses
                // the over-65 table.
                if (getAge() >= Age.Over65)
                {
                    for (i = 0; i < syunyuZatu65.Length; i++)
                    {
                        // Other income is matched up to and including the band's limit, pension
                        // income strictly below it. Rows are grouped by other-income band, then
                        // ascending pension band, and the first row satisfying both wins.
                        if (total <= syunyuZatu65[i].TotalSyotoku && syunyu < syunyuZatu65[i].SyunyuKubun)
                        {
                            result = syunyuZatu65[i].Exec(syunyu);
                            if (result < 0)
                            {
                                result = 0;
                            }
                            break;
                        }
                    }
                }
                else
                {
                    for (i = 0; i < syunyuZatu.Length; i++)
                    {
                        if (total <= syunyuZatu[i].TotalSyotoku && syunyu < syunyuZatu[i].SyunyuKubun)
                        {
                            result = syunyuZatu[i].Exec(syunyu);
                            if (result < 0)
                            {
                                result = 0;
                            }
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// First-band functions for the under-65 table. Each higher nenkinIgaiSyotoku group
        /// subtracts 100,000 less.
        /// </summary>
        private int in_64_10_000_000and1_299_999(int syunyu)
        {
            return syunyu - KOJO_600_000;
        }
        private int in_64_20_000_000and1_299_999(int syunyu)
        {
            return syunyu - KOJO_500_000;
        }
        private int in_64_20_000_001and1_299_999(int syunyu)
        {
            return syunyu - KOJO_400_000;
        }

        /// <summary>
        /// First-band functions for the over-65 table, following the same 100,000 step between
        /// groups.
        /// </summary>
        private int in_65_10_000_000and3_299_999(int syunyu)
        {
            return syunyu - KOJO_1_100_000;
        }
        private int in_65_20_000_000and3_299_999(int syunyu)
        {
            return syunyu - KOJO_1_000_000;
        }
        private int in_65_20_000_001and3_299_999(int syunyu)
        {
            return syunyu - KOJO_900_000;
        }

        /// <summary>
        /// The decimal product is cast to int, which truncates. For example, 3,000,000 × 0.75 =
        /// 2,250,000, minus 275,000 = 1,975,000. An input of 3,333,333 gives 2,499,999.75, which
        /// becomes 2,499,999 before the subtraction.
        /// </summary>
        private int in_10_000_000and4_099_999(int syunyu)
        {
            return (int)(syunyu * RITU_0_75) - KOJO_275_000;
        }
        private int in_20_000_000and4_099_999(int syunyu)
        {
            return (int)(syunyu * RITU_0_75) - KOJO_175_000;
        }
        private int in_20_000_001and4_099_999(int syunyu)
        {
            return (int)(syunyu * RITU_0_75) - KOJO_75_000;
        }

        /// <summary>
        /// Same pattern with a 0.85 multiplier. For example, 5,000,000 gives 4,250,000 − 685,000 =
        /// 3,565,000.
        /// </summary>
        private int in_10_000_000and7_699_999(int syunyu)
        {
            return (int)(syunyu * RITU_0_85) - KOJO_685_000;
        }
        private int in_20_000_000and7_699_999(int syunyu)
        {
            return (int)(syunyu * RITU_0_85) - KOJO_585_000;
        }
        private int in_20_000_001and7_699_999(int syunyu)
        {
            return (int)(syunyu * RITU_0_85) - KOJO_485_000;
        }

        /// <summary>
        /// Same pattern with a 0.95 multiplier. For example, 8,000,000 gives 7,600,000 − 1,455,000
        /// = 6,145,000.
        /// </summary>
        private int in_10_000_000and9_999_999(int syunyu)
        {
            return (int)(syunyu * RITU_0_95) - KOJO_1_455_000;
        }
        private int in_20_000_000and9_999_999(int syunyu)
        {
            return (int)(syunyu * RITU_0_95) - KOJO_1_355_000;
        }
        private int in_20_000_001and9_999_999(int syunyu)
        {
            return (int)(syunyu * RITU_0_95) - KOJO_1_255_000;
        }

        /// <summary>
        /// Top band: a flat deduction, 100,000 smaller in each higher nenkinIgaiSyotoku group.
        /// </summary>
        private int in_10_000_000and10_000_000(int syunyu)
        {
            return syunyu - KOJO_1_955_000;
        }
        private int in_20_000_000and10_000_000(int syunyu)
        {
            return syunyu - KOJO_1_855_000;
        }
        private int in_20_000_001and10_000_000(int syunyu)
        {
            return syunyu - KOJO_1_755_000;
        }

        // ===========================================================

        public Syotoku GetFudosanSyotoku()
        {
            Syotoku res = Syotoku.NULL;
            if (syotokuFudosan != null)
            {
                if (fudosanKakutei)
                {
                    res = Syotoku.REAL;
                }
                else
                {
                    res = Syotoku.FLAG;
                }
            }
            return res;
        }

        public Syotoku GetHaitoSyotoku()
        {
            Syotoku res = Syotoku.NULL;
            if (syotokuHaito != null)
            {
                if (haitoKakutei)
                {
                    res = Syotoku.REAL;
                }
                else
                {
                    res = Syotoku.FLAG;
                }
            }
            return res;
        }

        public Syotoku GetNenkinSyotoku()
        {
            Syotoku res = Syotoku.NULL;
            if (syotokuZatu != null)
            {
                if (zatuKakutei)
                {
                    res = Syotoku.REAL;
                }
                else
                {
                    res = Syotoku.FLAG;
                }
            }
            return res;
        }

        /// <summary>
        /// REAL if any income is REAL. Salary counts as REAL whenever it is non-null, since it has
        /// no kakutei flag. FLAG if none is REAL but at least one is FLAG, and NULL otherwise. The
        /// private steps of CalcSyotokuzei run only on REAL.
        /// </summary>
        public Syotoku GetAllSyotoku()
        {
            Syotoku res = Syotoku.NULL;
            Syotoku fudo = GetFudosanSyotoku();
            Syotoku kyuy = Syotoku.NULL;
            if (syotokuKyuyo != null)
            {
                kyuy = Syotoku.REAL;       // 給与だけは確定済み扱い
            }
            Syotoku hait = GetHaitoSyotoku();
            Syotoku zatu = GetNenkinSyotoku();

            if (fudo == Syotoku.REAL || kyuy == Syotoku.REAL || hait == Syotoku.REAL || zatu == Syotoku.REAL)
            {
                res = Syotoku.REAL;
            }
            else if (fudo == Syotoku.FLAG || hait == Syotoku.FLAG || zatu == Syotoku.FLAG)
            {
                res = Syotoku.FLAG;
            }
            return res;
        }

        // ===========================================================

        public void CalcSyotokuzei()
        {
            calcTotalSyotoku();
            calcAllSyotokuKojo();
            calcKazeiKingaku();
            calcSyotokuZei();
            calcGensenSyotokuZei();
            calcSinkokuZei();
        }

        // ===========================================================

        private void calcTotalSyotoku()
        {
            int s = 0;
            if (GetAllSyotoku() == Syotoku.REAL)    // いずれかが確定済み
            {
                int fudo = syotokuFudosan == null ? 0 : (int)syotokuFudosan;
                if (fudosanKakutei)
                {
                    s += fudo;
                }
                int hait = syotokuHaito == null ? 0 : (int)syotokuHaito;
                if (haitoKakutei)
                {
                    s += hait;
                }
                int kyuy = syotokuKyuyo == null ? 0 : (int)syotokuKyuyo;
                s += kyuy;
                int zatu = syotokuZatu == null ? 0 : (int)syotokuZatu;
                SyotokuTotalJK = s + zatu;

                if (zatuKakutei)
                {
                    s += zatu;
                }

                SyotokuTotal = s;
            }
            else
            {
                InitSyotokuTotal();
            }
        }

        /// <summary>
        /// Computed only when a zatu amount exists and is kakutei; otherwise null, which makes
        /// CalcZatuSyotoku use the lowest group. The salary part is recomputed from the raw
        /// cSetting.InKyuyo in Nenkin mode rather than taken from syotokuKyuyo, but only when
        /// syotokuKyuyo is already positive.
        /// </summary>
        private void calcNenkinIgaiSyotoku()
        {
            int s = 0;
            if (syotokuZatu != null && zatuKakutei)
            {
                if (fudosanKakutei)
                {
                    int val = syotokuFudosan == null ? 0 : (int)syotokuFudosan;
                    s += val;
                }
                if (haitoKakutei)
                {
                    int val = syotokuHaito == null ? 0 : (int)syotokuHaito;
                    s += val;
                }
                if (syotokuKyuyo != null && syotokuKyuyo > 0)
                {
                    int? kyuyo = CalcKyuyoSyotoku(cSetting.InKyuyo, TyoseiKojo.Nenkin);
                    int val = kyuyo == null ? 0 : (int)kyuyo;
                    s += val;
                }
                nenkinIgaiSyotoku = s;
            }
            else
            {
                nenkinIgaiSyotoku = null;
            }
        }

        // フロント：収入区分（国税・住民税）
        private void calcSyotokuTyoseiKojo()
        {
            // A DataKyuyoElse built from the same Settings supplies the counts of dependants and
            // disabled persons.
            DataKyuyoElse cKyuyoElse = new DataKyuyoElse();
            cKyuyoElse.DataKyuyoElseSettingAddress(cSetting);
            InitSyotokuTyoseiKojo();

            int kyuyo = (int)(cSetting.InKyuyo != null ? cSetting.InKyuyo : 0);
            // ① 給与収入が850万円を超え、特別障害者又は扶養親族がいる人
            if (kyuyo > IN_8_500_000)
            {
                if (cKyuyoElse.getNumSyogaiToku() > 0 || cKyuyoElse.getNumFuyoIppan() > 0 || cKyuyoElse.getNumFuyoTokutei() > 0)
                {
                    // The excess over 8,500,000 is capped at 1,500,000, and a tenth of it is
                    // taken. For example, a salary of 9,200,000 gives 700,000 / 10 = 70,000, and
                    // any salary above 10,000,000 gives 150,000.
                    int kyuyoOver;
                    if (kyuyo > TOTALIN_10_000_000)
                    {
                        kyuyoOver = 1500000;
                    }
                    else
                    {
                        kyuyoOver = kyuyo - IN_8_500_000;
                    }
                    syotokuTyoseiKojo = kyuyoOver / 10;
                    kyuyoSyunyuKubun = 1;
                }
            }
            // Uses the stored syotokuZatu, so this reads the value from the previous
            // SyotokuSaikeisani2020 run.
            int nenkin = (syotokuZatu != null ? (int)syotokuZatu : 0);
            // Salary income before any adjustment, so that every run starts from the same value.
            int kyuyoSyotoku = CalcKyuyoSyotoku(cSetting.InKyuyo, TyoseiKojo.Non) ?? 0;
            // ② 給与所得と公的年金等に係る雑所得の両方がある人
            if (nenkin > 0 && zatuKakutei && kyuyoSyotoku > 0)
            {
                // 給与の所得
                int work1 = kyuyoSyotoku;
                if (work1 > TYOSE_100_000)
                {
                    work1 = TYOSE_100_000;
                }
                // 年金
                int work2 = nenkin;
                if (work2 > TYOSE_100_000)
                {
                    work2 = TYOSE_100_000;
                }
                // Both parts are capped at 100,000 before 100,000 is taken off their sum. For
                // example, a salary income of 2,020,000 and a nenkin of 900,000 give 100,000 +
                // 100,000 − 100,000 = 100,000.
                work1 = work1 + work2 - TYOSE_100_000;
                if (work1 > TYOSE_100_000)
                {
                    work1 = TYOSE_100_000;
                }
                syotokuTyoseiKojoNenkin = work1;
                // A null kubun means the salary case did not apply, so this part becomes the whole
                // adjustment. Otherwise it is added to the salary case's amount and the kubun
                // becomes 3.
                if (kyuyoSyunyuKubun == null)
                {
                    kyuyoSyunyuKubun = 2;
                    syotokuTyoseiKojo = syotokuTyoseiKojoNenkin;
                }
                else
                {
                    kyuyoSyunyuKubun = 3;
                    syotokuTyoseiKojo += syotokuTyoseiKojoNenkin;
                }
            }
        }

        /// <summary>
        /// The basic deduction comes from calcKisoKojo, which reads SyotokuTotal, so
        /// calcTotalSyotoku must run first. The credits JyutakuKariireKojyo and seitoKihuKojyo are
        /// left out here because calcSasihikiZei subtracts them from the tax instead.
        /// </summary>
        private void calcAllSyotokuKojo()
        {
            if (GetAllSyotoku() == Syotoku.REAL)
            {
                int syakai = kojyoSyakai == null ? 0 : (int)kojyoSyakai;
                int seme = kojyoSeme == null ? 0 : (int)kojyoSeme;
                int jisin = kojyoJisin == null ? 0 : (int)kojyoJisin;
                int kihu = kojyoKihu == null ? 0 : (int)kojyoKihu;
                int zatuson = kojyoZatuson == null ? 0 : (int)kojyoZatuson;
                int iryo = kojyoIryo == null ? 0 : (int)kojyoIryo;
                int haigu = kojyoHaigu == null ? 0 : (int)kojyoHaigu;
                int huyo = kojyoHuyo == null ? 0 : (int)kojyoHuyo;
                kojyoKiso = calcKisoKojo(Kiso.SYOTOKU);

                KojyoTotal = syakai +
                seme +
                jisin +
                kihu +
                zatuson +
                iryo +
                haigu +
                huyo +
                kojyoKiso;
            }
            else
            {
                InitSyotokuKojo();
            }
        }

        /// <summary>
        /// Sets kojyoKiso as a side effect. The locals shadow the fields of the same names, which
        /// is why this. is used. The result goes through setKojyoHuyoNull, so Settings is updated
        /// too, and a result of exactly 0 is stored as null. For example, with a total income of
        /// 2,000,000 (basic deduction 880,000), 2,000,000 − 380,000 spouse − 300,000 social
        /// insurance − 880,000 = 440,000.
        /// </summary>
        public void CalcKojyoKisoHuyo(int? kyuyo_kojo_gokei)
        {
            int? value = null;
            kojyoKiso = null;
            if (kyuyo_kojo_gokei != null)
            {
                kojyoKiso = calcKisoKojo(Kiso.SYOTOKU);
                int kojyoHaigu = this.kojyoHaigu == null ? 0 : (int)this.kojyoHaigu;
                int kojyoSyakai = this.kojyoSyakai == null ? 0 : (int)this.kojyoSyakai;
                int kojyoSeme = this.kojyoSeme == null ? 0 : (int)this.kojyoSeme;
                int kojyoJisin = this.kojyoJisin == null ? 0 : (int)this.kojyoJisin;
                int? res;
                // This derives the dependant deduction as what remains of a total deduction after
                // removing spouse, social insurance, small-business, earthquake and basic amounts.
                int? work = kyuyo_kojo_gokei - kojyoHaigu - kojyoSyakai - kojyoSeme - kojyoJisin;

                if (work != null && kojyoKiso != null)
                {
                    res = work - kojyoKiso;
                }
                else
                {
                    res = null;
                }
                if (res == 0)
                {
                    res = null;
                }
                value = res;
            }
            setKojyoHuyoNull(value);
        }

        /// <summary>
        /// Truncates toward zero to a multiple of 1000. For example, 3,456,789 becomes 3,456,000. A
        /// negative difference stays negative, so -1,500 becomes -1,000; calcSyotokuZei then treats
        /// it as zero tax.
        /// </summary>
        private void calcKazeiKingaku()
        {
            if (GetAllSyotoku() == Syotoku.REAL)
            {
                int syotoku = (int)(SyotokuTotal == null ? 0 : SyotokuTotal);
                int kojyo = (int)(KojyoTotal == null ? 0 : KojyoTotal);
                int sa = syotoku - kojyo;
                sa /= 1000;
                KazeiSyotoku = sa * 1000;
            }
            else
            {
                KazeiSyotoku = null;
            }
        }

        /// <summary>
        /// Bracket tax minus the credits gives the base tax. When that is not positive, the base
        /// tax and the total are 0, and the surtax is computed on 0, so it is 0, or null if the
        /// surtax is off. For example, a taxable 5,000,000 gives 572,500. With 50,000 in credits
        /// that leaves 522,500, and the surtax of 522,500 × 21 / 1000 = 10,972 brings the total to
        /// 533,472.
        /// </summary>
        private void calcSyotokuZei()
        {
            if (KazeiSyotoku != null)
            {
                if (KazeiSyotoku >= 0)
                {
                    Zeigaku = getSyotokuzei(getKazeiSyotoku0());
                    KijyunSyotokuzei = Zeigaku - calcSasihikiZei();
                    if (KijyunSyotokuzei > 0)
                    {
                        HukkoSyotokuzei = CalcHukkoTokubetuNull(getKijyunSyotokuzei0());
                        AllSyotokuzei = getKijyunSyotokuzei0() + getHukkoSyotokuzei0();
                    }
                    else
                    {
                        KijyunSyotokuzei = 0;
                        AllSyotokuzei = 0;
                        HukkoSyotokuzei = CalcHukkoTokubetuNull(0);
                    }
                }
                else
                {
                    Zeigaku = 0;
                    KijyunSyotokuzei = 0;
                    AllSyotokuzei = 0;
                    HukkoSyotokuzei = CalcHukkoTokubetuNull(0);
                }
            }
            else
            {
                InitSyotokuZei();
            }
        }

        /// <summary>
        /// The haito credit counts only when haito is kakutei, matching its exclusion from total
        /// income otherwise.
        /// </summary>
        private int calcSasihikiZei()
        {
            int haito = 0;
            if (haitoKakutei)
            {
                haito = haitoKojyo == null ? 0 : (int)haitoKojyo;
            }
            int jyutaku = JyutakuKariireKojyo == null ? 0 : (int)JyutakuKariireKojyo;
            int gifu = seitoKihuKojyo == null ? 0 : (int)seitoKihuKojyo;

            return haito + jyutaku + gifu;
        }

        /// <summary>
        /// Salary withholding always counts. The haito and zatu withholding count only when
        /// kakutei, like their incomes in calcTotalSyotoku.
        /// </summary>
        private void calcGensenSyotokuZei()
        {
            if (KazeiSyotoku != null)
            {
                int gensenTyo = KyuyoGensenTyo == null ? 0 : (int)KyuyoGensenTyo;
                int gensenHaito = 0;
                if (haitoKakutei)
                {
                    gensenHaito = haitoGensenSyo == null ? 0 : (int)haitoGensenSyo;
                }
                int gensenZatu = 0;
                if (zatuKakutei)
                {
                    gensenZatu = zatuGensenSyo == null ? 0 : (int)zatuGensenSyo;
                }
                AllGensenSyotokuzei = gensenTyo + gensenHaito + gensenZatu;
            }
            else
            {
                AllGensenSyotokuzei = null;
            }
        }

        /// <summary>
        /// A non-negative difference is the amount to pay, truncated to hundreds: 123,456 becomes
        /// 123,400. A negative one is returned as a positive refund without rounding. For example,
        /// 533,472 of tax against 600,000 withheld gives a refund of 66,528.
        /// </summary>
        private void calcSinkokuZei()
        {
            if (AllSyotokuzei != null)
            {
                int kijyun = (int)AllSyotokuzei;
                int gensen = AllGensenSyotokuzei == null ? 0 : (int)AllGensenSyotokuzei;
                SinkokuSyotokuzei = kijyun - gensen;
                if (SinkokuSyotokuzei >= 0)
                {
                    OsameruSyotokuzei = SinkokuSyotokuzei / 100;
                    OsameruSyotokuzei = OsameruSyotokuzei * 100;
                    KanpuSyotokuzei = null;
                }
                else
                {
                    OsameruSyotokuzei = null;
                    KanpuSyotokuzei = -SinkokuSyotokuzei;
                }
            }
            else
            {
                InitSyotokuSinkoku();
            }
        }

        /// <summary>
        /// Takes the first bracket whose exclusive limit is above the income, multiplies in
        /// decimal, truncates to int, and subtracts that bracket's offset. The caller only passes
        /// non-negative values.
        /// </summary>
        private int getSyotokuzei(int syotoku)
        {
            int zei = 0;
            for (int i = 0; i < syotokuZeritu.Length; i++)
            {
                if (syotoku < syotokuZeritu[i].KazeSyotoku)
                {
                    zei = (int)(syotoku * syotokuZeritu[i].Zeritu) - syotokuZeritu[i].Minus;
                    break;
                }
            }
            return zei;
        }

        /// <summary>
        /// Uses SyotokuTotal, not SyotokuTotalJK, with an inclusive comparison. A null total counts
        /// as 0, which falls in the first row.
        /// </summary>
        public int calcKisoKojo(Kiso zei)
        {
            int kisoKojo = 0;
            int syotoku = SyotokuTotal == null ? 0 : (int)SyotokuTotal;
            for (int i = 0; i < KISO_KOJO.GetLength(0); i++)
            {
                if (syotoku <= KISO_KOJO[i, 0])
                {
                    kisoKojo = KISO_KOJO[i, (int)zei];
                    break;
                }
            }
            return kisoKojo;
        }

        /// <summary>
        /// Appends the character 2 to the name, so "data" becomes "data2".
        /// </summary>
        public string GetDatasetFileName(string filename)
        {
            return filename + "2";
        }

        /// <summary>
        /// Integer arithmetic truncates. For example, 522,500 × 21 / 1000 = 10,972. The result is
        /// null when the surtax is off.
        /// </summary>
        public int? CalcHukkoTokubetuNull(int syotoku_zei)
        {
            int? keisan = null;
            if (hukkoTokubetu)
            {
                keisan = syotoku_zei * HUKKO_TOKUBETU / 1000;
            }
            return keisan;
        }

        /// <summary>
        /// Returns 0 in place of null when the surtax is off.
        /// </summary>
        public int CalcHukkoTokubetu0(int syotoku_zei)
        {
            return (int)(CalcHukkoTokubetuNull(syotoku_zei) == null ? 0 : CalcHukkoTokubetuNull(syotoku_zei));
        }

        /// <summary>
        /// Returns the rate unchanged when the surtax is off.
        /// </summary>
        public decimal AddHukkoTokubetu(decimal zeiritu)
        {
            decimal ritu = zeiritu;
            if (hukkoTokubetu)
            {
                // Applies the 2.1% surtax to a rate, e.g. 0.2 becomes 0.2042.
                ritu = zeiritu * HUKKO_TOKUBETU_1;
            }
            return ritu;
        }

        /// <summary>
        /// Returns 1 when SyotokuTotalJK is null or within the limit, and 0 when it exceeds it.
        /// Kafu and Hitorioya use a flat 1,350,000. Otherwise wrk counts the person, plus one for a
        /// Yes or Old spouse, plus the listed dependant and disability counts. Only the person
        /// gives a 450,000 limit. A larger count gives wrk × 350,000 + 310,000; for example, wrk =
        /// 3 allows up to 1,360,000.
        /// </summary>
        public int ChkJuminHikazei()
        {
            int result = 1;

            if (SyotokuTotalJK != null)
            {
                DataKyuyoElse cKyuyoElse = new DataKyuyoElse();
                cKyuyoElse.DataKyuyoElseSettingAddress(cSetting);
                int syotoku = (int)SyotokuTotalJK;
                if (cKyuyoElse.getHonninSpec() == OwnSpec.Kafu || cKyuyoElse.getHonninSpec() == OwnSpec.Hitorioya)
                {
                    if (syotoku > HIKAZEI_1_350_000)
                    {
                        result = 0;
                    }
                }
                else
                {
                    int wrk = 1;
                    if (cKyuyoElse.getHaiguSpec() == PartnerSpec.Yes || cKyuyoElse.getHaiguSpec() == PartnerSpec.Old)
                    {
                        wrk++;
                    }
                    wrk += cKyuyoElse.getNumFuyoIppan() + cKyuyoElse.getNumFuyoTokutei() +
                        cKyuyoElse.getNumFuyoChild() + cKyuyoElse.getNumFuyoDoParent() + cKyuyoElse.getNumFuyoBeParent() +
                        cKyuyoElse.getNumSyogaiIppan() + cKyuyoElse.getNumSyogaiToku() + cKyuyoElse.getNumSyogaiDoToku();
                    if (wrk == 1)
                    {
                        if (syotoku > 450000)
                        {
                            result = 0;
                        }
                    }
                    else
                    {
                        if (syotoku > wrk * HIKAZEI_350_000 + HIKAZEI_100_000 + HIKAZEI_210_000)
                        {
                            result = 0;
                        }
                    }
                }
            }
            return result;
        }
    }
}
