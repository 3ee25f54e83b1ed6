/*
 * Holds nullable decimal rates, per-head and per-household amounts, maximums and two flags, plus
 * the KaigoS table, whose rows each pair a total, a flag and an amount. DataKokuhoSettingAddress
 * copies every value and rebuilds the table from parallel arrays in a Settings instance, keeping
 * that instance. DataKokuhoW edits the fields or rows in memory, and setSettingKokuhozei writes
 * them all back, resizing the stored arrays to the row count. The load must come before any
 * write-back.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;

namespace KauteiShinkoku
{
#pragma warning disable CS1591
    public class DataKokuho
    {
        // データ
        protected bool kokuminKenko;
        protected bool kokuho30per;
        protected decimal? kokuhoIryozei;
        protected decimal? kokuhoKokizei;
        protected decimal? kokuhoKaigozei;
        protected int? kokuhoIryoKinto;
        protected int? KokuhoKokukinto;
        protected int? KokuhoKaigokinto;
        protected int? kokuhoIryoSetai;
        protected int? kokuhoKokiSetai;
        protected int? kokuhoKaigoSetai;
        protected int? kokuhoIryoMax;
        protected int? KokuhoKokuMax;
        protected int? kokuhoKaigoMax;
        protected decimal? kokiIryoRitu;
        protected int? kokiIryoKinto;
        protected int? kokiIryoMax;

        /// <summary>
        /// Set only by DataKokuhoSettingAddress, and setSettingKokuhozei writes through it, so the
        /// load has to run first.
        /// </summary>
        protected Settings kSetting;

        /// <summary>
        /// Starts empty and is replaced by a new list, not cleared, on each load, so a reference
        /// taken to the old list keeps the old rows.
        /// </summary>
        public List<kaigoSetup> KaigoS = new List<kaigoSetup>();
        /// <summary>
        /// One table row: a total, a flag and an amount, each public and changeable in place.
        /// </summary>
        public class kaigoSetup { 
            public int? totalSyotoku; 
            public bool Over; 
            public int? kaigoHoken;
            public kaigoSetup(int? total_syotoku, bool over, int? kaigo_hoken)
            {
                totalSyotoku = total_syotoku;
                Over = over;
                kaigoHoken = kaigo_hoken;
            }
            /// <summary>
            /// The empty row has both numbers null and the flag false.
            /// </summary>
            public kaigoSetup()
            { 
                totalSyotoku = null; 
                Over = false; 
                kaigoHoken = null;
            }
        }
        // コンストラクタ
        public DataKokuho()
        {
            // These defaults last only until DataKokuhoSettingAddress overwrites every one of
            // them. The three household amounts start at 0 rather than null.
            kokuminKenko = false;
            kokuho30per = false;
            kokuhoIryozei = 7.45M;
            kokuhoKokizei = 2.5M;
            kokuhoKaigozei = 1.3M;
            kokuhoIryoKinto = 28000;
            KokuhoKokukinto = 9000;
            KokuhoKaigokinto = 13000;
            kokuhoIryoSetai = 0;
            kokuhoKokiSetai = 0;
            kokuhoKaigoSetai = 0;
            kokuhoIryoMax = 540000;
            KokuhoKokuMax = 190000;
            kokuhoKaigoMax = 160000;
            kokiIryoRitu = 8.38M;
            kokiIryoKinto = 44170;
            kokiIryoMax = 660000;
        }

        public void DataKokuhoSettingAddress(Settings settings)
        {
            kSetting = settings;
            kokuminKenko = kSetting.KokuminKenko;
            kokuho30per = kSetting.Kokuho30per;
            kokuhoIryozei = kSetting.KokuhoIryozei;
            kokuhoKokizei = kSetting.KokuhoKokizei;
            kokuhoKaigozei = kSetting.KokuhoKaigozei;
            kokuhoIryoKinto = kSetting.KokuhoIryoKinto;
            KokuhoKokukinto = kSetting.KokuhoKokukinto;
            KokuhoKaigokinto = kSetting.KokuhoKaigokinto;
            kokuhoIryoSetai = kSetting.KokuhoIryoSetai;
            kokuhoKokiSetai = kSetting.KokuhoKokuSetai;
            kokuhoKaigoSetai = kSetting.KokuhoKaigoSetai;
            kokuhoIryoMax = kSetting.KokuhoIryoMax;
            KokuhoKokuMax = kSetting.KokuhoKokuMax;
            kokuhoKaigoMax = kSetting.KokuhoKaigoMax;
            kokiIryoRitu = kSetting.KokiIryoRitu;
            kokiIryoKinto = kSetting.KokiIryoKinto;
            kokiIryoMax = kSetting.KokiIryoMax;

            KaigoS = new List<kaigoSetup>();
            // Builds one row per element of KaigoSyotokuList and reads the same index from
            // KaigoOverList and KaigoHokenList. Those two arrays must be at least as long, or the
            // indexing throws.
            for(int index = 0; index < kSetting.KaigoSyotokuList.Length; index++)
            {
                kaigoSetup kaigo_data = new kaigoSetup(
                    kSetting.KaigoSyotokuList[index],
                    kSetting.KaigoOverList[index],
                    kSetting.KaigoHokenList[index]
                    );
                KaigoS.Add(kaigo_data);
            }
            // Forces the last row's total to int.MaxValue whatever was stored, so every int total
            // is at or below it. If KaigoSyotokuList is empty, the list is empty and KaigoS[-1]
            // throws ArgumentOutOfRangeException.
            KaigoS[KaigoS.Count - 1].totalSyotoku = int.MaxValue;
        }

        public bool getKokuminKenko()
        {
            return kokuminKenko;
        }
        public bool getKokuho30per()
        {
            return kokuho30per;
        }
        /// <summary>
        /// Each getter pair follows the same rule: the 0 form returns 0 for a null field, and the
        /// Null form returns it unchanged, so callers can tell an unset value from zero.
        /// </summary>
        public decimal getKokuhoIryozei0()
        {
            return kokuhoIryozei.GetValueOrDefault();
        }
        public decimal? getKokuhoIryozeiNull()
        {
            return kokuhoIryozei;
        }
        public decimal getKokuhoKokizei0()
        {
            return kokuhoKokizei.GetValueOrDefault();
        }
        public decimal? getKokuhoKokizeiNull()
        {
            return kokuhoKokizei;
        }
        public decimal getKokuhoKaigozei0()
        {
            return kokuhoKaigozei.GetValueOrDefault();
        }
        public decimal? getKokuhoKaigozeiNull()
        {
            return kokuhoKaigozei;
        }
        public int getKokuhoIryoKinto0()
        {
            return kokuhoIryoKinto.GetValueOrDefault();
        }
        public int? getKokuhoIryoKintoNull()
        {
            return kokuhoIryoKinto;
        }
        public int getKokuhoKokukinto0()
        {
            return KokuhoKokukinto.GetValueOrDefault();
        }
        public int? getKokuhoKokukintoNull()
        {
            return KokuhoKokukinto;
        }
        public int getKokuhoKaigokinto0()
        {
            return KokuhoKaigokinto.GetValueOrDefault();
        }
        public int? getKokuhoKaigokintoNull()
        {
            return KokuhoKaigokinto;
        }

        public int getKokuhoIryoSetai0()
        {
            return kokuhoIryoSetai.GetValueOrDefault();
        }
        public int? getKokuhoIryoSetaiNull()
        {
            return kokuhoIryoSetai;
        }
        public int getKokuhoKokiSetai0()
        {
            return kokuhoKokiSetai.GetValueOrDefault();
        }
        public int? getKokuhoKokiSetaiNull()
        {
            return kokuhoKokiSetai;
        }
        public int getKokuhoKaigoSetai0()
        {
            return kokuhoKaigoSetai.GetValueOrDefault();
        }
        public int? getKokuhoKaigoSetaiNull()
        {
            return kokuhoKaigoSetai;
        }
        public int getKokuhoIryoMax0()
        {
            return kokuhoIryoMax.GetValueOrDefault();
        }
        public int? getKokuhoIryoMaxNull()
        {
            return kokuhoIryoMax;
        }
        public int getKokuhoKokuMax0()
        {
            return KokuhoKokuMax.GetValueOrDefault();
        }
        public int? getKokuhoKokuMaxNull()
        {
            return KokuhoKokuMax;
        }
        public int getKokuhoKaigoMax0()
        {
            return kokuhoKaigoMax.GetValueOrDefault();
        }
        public int? getKokuhoKaigoMaxNull()
        {
            return kokuhoKaigoMax;
        }
        public decimal getKokiIryoRitu0()
        {
            return kokiIryoRitu.GetValueOrDefault();
        }
        public decimal? getKokiIryoRituNull()
        {
            return kokiIryoRitu;
        }
        public int getKokiIryoKinto0()
        {
            return kokiIryoKinto.GetValueOrDefault();
        }
        public int? getKokiIryoKintoNull()
        {
            return kokiIryoKinto;
        }
        public int getKokiIryoMax0()
        {
            return kokiIryoMax.GetValueOrDefault();
        }
        public int? getKokiIryoMaxNull()
        {
            return kokiIryoMax;
        }
        /// <summary>
        /// index must be a valid index into KaigoS, otherwise an exception is thrown.
        /// </summary>
        public int? getKaigoTotalSyotokuNull(int index)
        {
            return KaigoS[index].totalSyotoku;
        }
        /// <summary>
        /// Reads the row at index; after a load, the last row reports int.MaxValue here.
        /// </summary>
        public int getKaigoTotalSyotoku0(int index)
        {
            return KaigoS[index].totalSyotoku.GetValueOrDefault();
        }
        public bool getKaigoOver(int index)
        {
            return KaigoS[index].Over;
        }
        public int? getSetupKaigoNull(int index)
        {
            return KaigoS[index].kaigoHoken;
        }
        public int getSetupKaigo0(int index)
        {
            return KaigoS[index].kaigoHoken.GetValueOrDefault();
        }

    }

    /// <summary>
    /// Adds setters for every field and table row. Edits stay in memory until setSettingKokuhozei
    /// copies them into the Settings kept by the load.
    /// </summary>
    public class DataKokuhoW : DataKokuho
    {
        public DataKokuhoW() { }
        public void setKokuminKenko(bool value) { kokuminKenko = value; }
        public void setKokuho30per(bool value) { kokuho30per = value; }
        public void setKokuhoIryozeiNull(decimal? value) { kokuhoIryozei = value; }
        public void setKokuhoKokizeiNull(decimal? value) { kokuhoKokizei = value; }
        public void setKokuhoKaigozeiNull(decimal? value) { kokuhoKaigozei = value; }
        public void setKokuhoIryoKintoNull(int? value) { kokuhoIryoKinto = value; }
        public void setKokuhoKokukintoNull(int? value) { KokuhoKokukinto = value; }
        public void setKokuhoKaigokintoNull(int? value) { KokuhoKaigokinto = value; }
        public void setKokuhoIryoSetaiNull(int? value) { kokuhoIryoSetai = value; }
        public void setKokuhoKokiSetaiNull(int? value) { kokuhoKokiSetai = value; }
        public void setKokuhoKaigoSetaiNull(int? value) { kokuhoKaigoSetai = value; }
        public void setKokuhoIryoMaxNull(int? value) { kokuhoIryoMax = value; }
        public void setKokuhoKokuMaxNull(int? value) { KokuhoKokuMax = value; }
        public void setKokuhoKaigoMaxNull(int? value) { kokuhoKaigoMax = value; }
        public void setKokiIryoRituNull(decimal? value) { kokiIryoRitu = value; }
        public void setKokiIryoKintoNull(int? value) { kokiIryoKinto = value; }
        public void setKokiIryoMaxNull(int? value) { kokiIryoMax = value; }
        /// <summary>
        /// These change the row object in place, so anything holding that row sees the change at
        /// once. None of them adds rows, so the index must already exist.
        /// </summary>
        public void setKaigoTotalSyotokuNull(int index, int? value) { KaigoS[index].totalSyotoku = value; }
        public void setKaigoOver(int index, bool value) { KaigoS[index].Over = value; }
        public void setKaigoKaigoNull(int index, int? value) { KaigoS[index].kaigoHoken = value; }

        /// <summary>
        /// Throws if DataKokuhoSettingAddress has not run, because kSetting is still null.
        /// </summary>
        public void setSettingKokuhozei()
        {
            kSetting.KokuminKenko = kokuminKenko;
            kSetting.Kokuho30per = kokuho30per;
            kSetting.KokuhoIryozei = kokuhoIryozei;
            kSetting.KokuhoKokizei = kokuhoKokizei;
            kSetting.KokuhoKaigozei = kokuhoKaigozei;
            kSetting.KokuhoIryoKinto = kokuhoIryoKinto;
            kSetting.KokuhoKokukinto = KokuhoKokukinto;
            kSetting.KokuhoKaigokinto = KokuhoKaigokinto;
            kSetting.KokuhoIryoSetai = kokuhoIryoSetai;
            kSetting.KokuhoKokuSetai = kokuhoKokiSetai;
            kSetting.KokuhoKaigoSetai = kokuhoKaigoSetai;
            kSetting.KokuhoIryoMax = kokuhoIryoMax;
            kSetting.KokuhoKokuMax = KokuhoKokuMax;
            kSetting.KokuhoKaigoMax = kokuhoKaigoMax;
            kSetting.KokiIryoRitu = kokiIryoRitu;
            kSetting.KokiIryoKinto = kokiIryoKinto;
            kSetting.KokiIryoMax = kokiIryoMax;
            // Array.Resize makes each stored array exactly KaigoS.Count long, keeping its leading
            // elements and creating one if the field is null. For example, five stored entries and
            // three rows leave three, so the stored table always matches the rows.
            Array.Resize(ref kSetting.KaigoSyotokuList, KaigoS.Count);
            Array.Resize(ref kSetting.KaigoOverList, KaigoS.Count);
            Array.Resize(ref kSetting.KaigoHokenList, KaigoS.Count);
            // Copies row by row in list order, including the int.MaxValue total that the load put
            // on the last row, so that value is what gets stored.
            for(int counter = 0; counter < KaigoS.Count; counter++)
            {
                kSetting.KaigoSyotokuList[counter] = KaigoS[counter].totalSyotoku;
                kSetting.KaigoOverList[counter] = KaigoS[counter].Over;
                kSetting.KaigoHokenList[counter] = KaigoS[counter].kaigoHoken;
            }
        }
    }
#pragma warning restore CS1591
}
