/*
 * Holds the tax and insurance inputs and rate parameters as one mutable object of mostly nullable
 * numbers, where null means no value and several rate, flat-amount and cap fields start with
 * defaults. int.MinValue serves as a "no data" marker, and NonDataToNull turns it into null
 * through six helper groups, each clearing its own separate set of fields. Three arrays of small
 * nested record types are rebuilt from scratch by the SetDs methods. Three parallel lists, one of
 * income thresholds, one of amounts and one of flags, are cut to a common length by SetKaigoArray
 * at the first set flag.
 */
using System;

namespace KauteiShinkoku
{
    /// <summary>
    /// Only a newly constructed instance has the default values; nothing here restores them after a
    /// field has been changed or nulled.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// The four In fields are the only ones IniSyunyu clears; the matching Syotoku fields below
        /// keep their values.
        /// </summary>
        public int? InFudosan { get; set; }
        public int? InHaito { get; set; }
        public int? InKyuyo { get; set; }
        public int? InZatu { get; set; }
        public int? SyotokuFudosan { get; set; }
        public int? SyotokuHaito { get; set; }
        public int? SyotokuKyuyo { get; set; }
        public int? SyotokuZatu { get; set; }
        public int? KojyoSyakai { get; set; }
        public int? KojyoSeme { get; set; }
        public int? KojyoJisin { get; set; }

        public int? KojyoKihu { get; set; }
        public int? KojyoHaigu { get; set; }
        public int? KojyoHuyo { get; set; }
        public int? KojyoZatuson { get; set; }
        public int? KojyoIryo { get; set; }
        public int? JyutakuKariireKojyo { get; set; }
        public int? SeitoKihuKojyo { get; set; }
        /// <summary>
        /// This flag and the four flags near the end of the field list start as true rather than
        /// the bool default of false.
        /// </summary>
        public bool ReqXml2Read { get; set; } = true;
        public bool KokuminKenko { get; set; }
        public bool Kokuho30per { get; set; }
        /// <summary>
        /// Age is non-nullable, so it stays 0 until assigned, and NonDataToNull never looks at it.
        /// </summary>
        public int Age { get; set; }
        public int? Yatin0 { get; set; }
        public int? Yatin1 { get; set; }
        public int? Yatin2 { get; set; }
        public int? YatinTuki0 { get; set; }
        public int? YatinTuki1 { get; set; }
        public int? YatinTuki2 { get; set; }
        public int? FudInTintai { get; set; }
        public int? FudInRekin { get; set; }
        public int? FudInMegi { get; set; }
        public int? FudKehiKyuryo { get; set; }
        public int? FudKehiGenka { get; set; }
        public int? FudKehiKasidaore { get; set; }
        public int? FudKehiJidai { get; set; }
        public int? FudKehiKariire { get; set; }
        public int? FudKehiSoze { get; set; }
        public int? FudKehiSonpo { get; set; }
        public int? HaitoGensenSyo { get; set; }
        public int? HaitoGensenJyu { get; set; }
        public int? KyuyoKojyoGokei { get; set; }
        public int? KyuyoGensenTyo { get; set; }
        public int? ZatuGensenSyo { get; set; }
        public int? InRoreiNenkin { get; set; }
        public int? InKigyoNenkin { get; set; }
        public int? RoreiNenkGensenSyo { get; set; }
        public int? KigyoNenkGensenSyo { get; set; }
        public int? HaiguSyotoku { get; set; }
        public int? NewSemeHoken { get; set; }
        public int? OldSemeHoken { get; set; }
        public int? KaigoHoken { get; set; }
        public int? NewKojinNenkin { get; set; }
        public int? OldKojinNenkin { get; set; }
        public int? TyokiSongai { get; set; }
        /// <summary>
        /// These spec and count fields are plain ints that default to 0; NonDataToNull does not
        /// touch them, so int.MinValue would survive here.
        /// </summary>
        public int HonninSpec { get; set; }
        public int HaiguSpec { get; set; }
        public int NumFuyoIppan { get; set; }
        public int NumFuyoTokutei { get; set; }
        public int NumFuyoChild { get; set; }
        public int NumFuyoDoParent { get; set; }
        public int NumFuyoBeParent { get; set; }

        public int NumSyogaiIppan { get; set; }
        public int NumSyogaiToku { get; set; }
        public int NumSyogaiDoToku { get; set; }
        public int? KokuhoIryoSetai { get; set; }   //  国保の世帯負担合計
        public int? KokuhoKokuSetai { get; set; }
        public int? KokuhoKaigoSetai { get; set; }

        /// <summary>
        /// Rates are decimal? while flat amounts and caps are int?; all of them can be set to null
        /// by NonDataToNullSetup when they hold the marker value.
        /// </summary>
        public decimal? Kenminzei { get; set; } = 4m;
        public decimal? Siminsei { get; set; } = 6m;
        public int? JyuminKintowari { get; set; } = 5000;
        public decimal? KokuhoIryozei { get; set; } = 7.45m;        // ％表記で入力されているのを%の数字として処理
        public decimal? KokuhoKokizei { get; set; } = 2.5m;
        public decimal? KokuhoKaigozei { get; set; } = 1.3m;
        /// <summary>
        /// Each flat amount has a matching cap field below, and the three groups use the same Iryo,
        /// Koku and Kaigo naming.
        /// </summary>
        public int? KokuhoIryoKinto { get; set; } = 28000;
        public int? KokuhoKokukinto { get; set; } = 9000;
        public int? KokuhoKaigokinto { get; set; } = 13000;
        public int? KokuhoIryoMax { get; set; } = 540000;
        public int? KokuhoKokuMax { get; set; } = 190000;
        public int? KokuhoKaigoMax { get; set; } = 160000;

        public decimal? KokiIryoRitu { get; set; } = 8.38m;        // ％表記で入力されているのを%の数字として処理
        public int? KokiIryoKinto { get; set; } = 44170;
        public int? KokiIryoMax { get; set; } = 660000;


        /// <summary>
        /// There are 13 entries, with the first two and the last two equal; the entry at index i
        /// lines up with index i of KaigoHokenList and KaigoOverList. The private constants it
        /// reads are declared further down, which C# allows in a field initializer.
        /// </summary>
        public int?[] KaigoSyotokuList = {
            Settings.SYOTOKU_1_200_000,
            Settings.SYOTOKU_1_200_000,
            Settings.SYOTOKU_2_100_000,
            Settings.SYOTOKU_3_200_000,
            Settings.SYOTOKU_4_200_000,
            Settings.SYOTOKU_5_200_000,
            Settings.SYOTOKU_6_200_000,
            Settings.SYOTOKU_7_200_000,
            Settings.SYOTOKU_8_200_000,
            Settings.SYOTOKU_10_000_000,
            Settings.SYOTOKU_15_000_000,
            Settings.SYOTOKU_20_000_000,
            Settings.SYOTOKU_20_000_000
        };

        /// <summary>
        /// There are 13 amounts in ascending order, one per threshold slot in KaigoSyotokuList.
        /// </summary>
        public int?[] KaigoHokenList = {
            Settings.KAIGO_72_920,
            Settings.KAIGO_80_210,
            Settings.KAIGO_94_790,
            Settings.KAIGO_109_380,
            Settings.KAIGO_123_960,
            Settings.KAIGO_138_540,
            Settings.KAIGO_153_130,
            Settings.KAIGO_167_710,
            Settings.KAIGO_175_000,
            Settings.KAIGO_189_590,
            Settings.KAIGO_196_880,
            Settings.KAIGO_204_170,
            Settings.KAIGO_218_760
        };

        /// <summary>
        /// Only the last of the 13 flags is true, so with these defaults SetKaigoArray computes a
        /// length of 12 + 1 = 13 and the lists keep their full size.
        /// </summary>
        public bool[] KaigoOverList = {
            false, false, false, false, false, false, false, false, false, false, false, false, true
        };

        private const int SYOTOKU_1_200_000 = 1200000;
        private const int SYOTOKU_2_100_000 = 2100000;
        private const int SYOTOKU_3_200_000 = 3200000;
        private const int SYOTOKU_4_200_000 = 4200000;
        private const int SYOTOKU_5_200_000 = 5200000;
        private const int SYOTOKU_6_200_000 = 6200000;
        private const int SYOTOKU_7_200_000 = 7200000;
        private const int SYOTOKU_8_200_000 = 8200000;
        private const int SYOTOKU_10_000_000 = 10000000;
        private const int SYOTOKU_15_000_000 = 15000000;
        private const int SYOTOKU_20_000_000 = 20000000;

        private const int KAIGO_72_920 = 72920;
        private const int KAIGO_80_210 = 80210;
        private const int KAIGO_94_790 = 94790;
        private const int KAIGO_109_380 = 109380;
        private const int KAIGO_123_960 = 123960;
        private const int KAIGO_138_540 = 138540;
        private const int KAIGO_153_130 = 153130;
        private const int KAIGO_167_710 = 167710;
        private const int KAIGO_175_000 = 175000;
        private const int KAIGO_189_590 = 189590;
        private const int KAIGO_196_880 = 196880;
        private const int KAIGO_204_170 = 204170;
        private const int KAIGO_218_760 = 218760;

        /// <summary>
        /// This sentinel marks a value as absent. It is compared only for exact equality, so other
        /// negative numbers pass through unchanged.
        /// </summary>
        private const int NonData = int.MinValue;

        /// <summary>
        /// Each field starts as null, so a caller can tell an unset entry from false, an empty item
        /// or a price of zero.
        /// </summary>
        public class DataSetFudosanSyuzen
        {
            public bool? On;
            public string Item;
            public int? Price;

            public DataSetFudosanSyuzen()
            {
                this.On = null;
                this.Item = null;
                this.Price = null;
            }
        }
        /// <summary>
        /// This record has the same shape as DataSetFudosanSyuzen plus a Percent field, and it is
        /// also all null after construction.
        /// </summary>
        public class DataSetFudosanZappi
        {
            public bool? On;
            public string Item;
            public int? Price;
            public int? Percent;

            public DataSetFudosanZappi()
            {
                this.On = null;
                this.Item = null;
                this.Price = null;
                this.Percent = null;
            }
        }
        /// <summary>
        /// The fields are nulled twice, by the initializers and again in the constructor, and end
        /// up null either way.
        /// </summary>
        public class DataSetHaito
        {
            public string Item;
            public int? All = null;
            public int? Syotokuzei = null;
            public int? Juminzei = null;

            public DataSetHaito()
            {
                this.Item = null;
                this.All = null;
                this.Syotokuzei = null;
                this.Juminzei = null;
            }
        }
        /// <summary>
        /// The array starts empty rather than null, so Length reads 0 before SetDsFudSyuzen is
        /// called.
        /// </summary>
        public DataSetFudosanSyuzen[]
            DsFudSyuzen = new DataSetFudosanSyuzen[] { };
        public DataSetFudosanZappi[]
            DsFudZappi = new DataSetFudosanZappi[] { };
        public DataSetHaito[]
            DsHaito = new DataSetHaito[] { };

        /// <summary>
        /// These four flags default to true, like ReqXml2Read above.
        /// </summary>
        public bool HukkoTokubetu { get; set; } = true;
        public bool FudosanKakutei { get; set; } = true;
        public bool HaitoKakutei { get; set; } = true;
        public bool ZatuKakutei { get; set; } = true;

        public Settings()
        {
        }

        /// <summary>
        /// This resets only the four income inputs; deductions, rates and the DataSet arrays keep
        /// their values.
        /// </summary>
        public void IniSyunyu()
        {
            InFudosan = null;
            InHaito = null;
            InKyuyo = null;
            InZatu = null;
        }

        /// <summary>
        /// The array is rebuilt to the requested size, with every slot holding a fresh all-null
        /// DataSetFudosanSyuzen.
        /// </summary>
        public int SetDsFudSyuzen(int length)
        {
            // A negative request is clamped to 0, which leaves an empty array rather than throwing
            // from Array.Resize.
            if (length < 0)
                length = 0;

            // Resize copies the old references into the new array, but the loop then overwrites
            // every slot, so earlier entries are always discarded.
            Array.Resize(ref DsFudSyuzen, length);
            if (length > 0)
            {
                for (int i = 0; i < length; i++)
                {
                    DsFudSyuzen[i] = new DataSetFudosanSyuzen();
                }
            }

            // The clamped length is returned, so SetDsFudSyuzen(-3) returns 0 and
            // SetDsFudSyuzen(2) returns 2.
            return length;
        }

        /// <summary>
        /// This follows the same clamp, resize and refill steps as SetDsFudSyuzen, here for the
        /// DataSetFudosanZappi records.
        /// </summary>
        public int SetDsFudZappi(int length)
        {
            if (length < 0)
                length = 0;

            Array.Resize(ref DsFudZappi, length);
            if (length > 0)
            {
                for (int i = 0; i < length; i++)
                {
                    DsFudZappi[i] = new DataSetFudosanZappi();
                }
            }

            return length;
        }
        /// <summary>
        /// This uses the same steps again for DsHaito; after SetDsHaito(2), both entries have Item,
        /// All, Syotokuzei and Juminzei all null.
        /// </summary>
        public int SetDsHaito(int length)
        {
            if (length < 0)
                length = 0;

            Array.Resize(ref DsHaito, length);
            if (length > 0)
            {
                for (int i = 0; i < length; i++)
                {
                    DsHaito[i] = new DataSetHaito();
                }
            }

            return length;
        }

        /// <summary>
        /// Each helper clears a different set of fields, so the call order does not change the
        /// result. Calling it twice has the same effect as calling it once.
        /// </summary>
        public void NonDataToNull()
        {
            NonDataToNullCalc();
            NonDataToNullFudosan();
            NonDataToNullKyuyo();
            NonDataToNullZatu();
            NonDataToNullHaito();
            NonDataToNullSetup();
        }

        private void NonDataToNullCalc()
        {
            // These are lifted comparisons on int?, so a null field compares as not equal and
            // stays null; only a value exactly equal to int.MinValue becomes null.
            if (InFudosan == NonData)
                InFudosan = null;
            if (InHaito == NonData)
                InHaito = null;
            if (InKyuyo == NonData)
                InKyuyo = null;
            if (InZatu == NonData)
                InZatu = null;
            if (SyotokuFudosan == NonData)
                SyotokuFudosan = null;
            if (SyotokuHaito == NonData)
                SyotokuHaito = null;
            if (SyotokuKyuyo == NonData)
                SyotokuKyuyo = null;
            if (SyotokuZatu == NonData)
                SyotokuZatu = null;
            if (KojyoSyakai == NonData)
                KojyoSyakai = null;
            if (KojyoSeme == NonData)
                KojyoSeme = null;
            if (KojyoJisin == NonData)
                KojyoJisin = null;
            if (KojyoKihu == NonData)
                KojyoKihu = null;
            if (KojyoHaigu == NonData)
                KojyoHaigu = null;
            if (KojyoHuyo == NonData)
                KojyoHuyo = null;
            if (KojyoZatuson == NonData)
                KojyoZatuson = null;
            if (KojyoIryo == NonData)
                KojyoIryo = null;
            if (JyutakuKariireKojyo == NonData)
                JyutakuKariireKojyo = null;
            if (SeitoKihuKojyo == NonData)
                SeitoKihuKojyo = null;
            if (HaitoGensenSyo == NonData)
                HaitoGensenSyo = null;
            if (HaitoGensenJyu == NonData)
                HaitoGensenJyu = null;
            if (KyuyoGensenTyo == NonData)
                KyuyoGensenTyo = null;
            if (ZatuGensenSyo == NonData)
                ZatuGensenSyo = null;

        }

        /// <summary>
        /// This covers the Yatin pairs and the real-estate income and expense fields; the entries
        /// of DsFudSyuzen and DsFudZappi are not scanned.
        /// </summary>
        private void NonDataToNullFudosan()
        {
            if (Yatin0 == NonData)
                Yatin0 = null;
            if (Yatin1 == NonData)
                Yatin1 = null;
            if (Yatin2 == NonData)
                Yatin2 = null;
            if (YatinTuki0 == NonData)
                YatinTuki0 = null;
            if (YatinTuki1 == NonData)
                YatinTuki1 = null;
            if (YatinTuki2 == NonData)
                YatinTuki2 = null;
            if (FudInTintai == NonData)
                FudInTintai = null;
            if (FudInRekin == NonData)
                FudInRekin = null;
            if (FudInMegi == NonData)
                FudInMegi = null;
            if (FudKehiKyuryo == NonData)
                FudKehiKyuryo = null;
            if (FudKehiGenka == NonData)
                FudKehiGenka = null;
            if (FudKehiKasidaore == NonData)
                FudKehiKasidaore = null;
            if (FudKehiJidai == NonData)
                FudKehiJidai = null;
            if (FudKehiKariire == NonData)
                FudKehiKariire = null;
            if (FudKehiSoze == NonData)
                FudKehiSoze = null;
            if (FudKehiSonpo == NonData)
                FudKehiSonpo = null;
        }

        /// <summary>
        /// This body is empty; KyuyoGensenTyo is cleared in NonDataToNullCalc and KyuyoKojyoGokei
        /// in NonDataToNullSetup.
        /// </summary>
        private void NonDataToNullKyuyo()
        {
        }

        /// <summary>
        /// This covers the pension amounts and their withholding figures; ZatuGensenSyo itself is
        /// handled in NonDataToNullCalc.
        /// </summary>
        private void NonDataToNullZatu()
        {
            if (InRoreiNenkin == NonData)
                InRoreiNenkin = null;
            if (InKigyoNenkin == NonData)
                InKigyoNenkin = null;
            if (RoreiNenkGensenSyo == NonData)
                RoreiNenkGensenSyo = null;
            if (KigyoNenkGensenSyo == NonData)
                KigyoNenkGensenSyo = null;
        }

        /// <summary>
        /// This body is empty; HaitoGensenSyo and HaitoGensenJyu are cleared in NonDataToNullCalc,
        /// and DsHaito entries are left untouched.
        /// </summary>
        private void NonDataToNullHaito()
        {
        }

        private void NonDataToNullSetup()
        {
            // The decimal rate fields below are compared against NonData after it is converted to
            // decimal.
            if (KyuyoKojyoGokei == NonData)
                KyuyoKojyoGokei = null;
            if (HaiguSyotoku == NonData)
                HaiguSyotoku = null;
            if (NewSemeHoken == NonData)
                NewSemeHoken = null;
            if (OldSemeHoken == NonData)
                OldSemeHoken = null;
            if (KaigoHoken == NonData)
                KaigoHoken = null;
            if (NewKojinNenkin == NonData)
                NewKojinNenkin = null;
            if (OldKojinNenkin == NonData)
                OldKojinNenkin = null;
            if (TyokiSongai == NonData)
                TyokiSongai = null;

            // A rate cleared here loses its default, for example 4 for Kenminzei, until something
            // assigns it again.
            if (Kenminzei == NonData)
                Kenminzei = null;
            if (Siminsei == NonData)
                Siminsei = null;
            if (JyuminKintowari == NonData)
                JyuminKintowari = null;
            if (KokuhoIryozei == NonData)
                KokuhoIryozei = null;
            if (KokuhoKokizei == NonData)
                KokuhoKokizei = null;
            if (KokuhoKaigozei == NonData)
                KokuhoKaigozei = null;
            if (KokuhoIryoKinto == NonData)
                KokuhoIryoKinto = null;
            if (KokuhoKokukinto == NonData)
                KokuhoKokukinto = null;
            if (KokuhoKaigokinto == NonData)
                KokuhoKaigokinto = null;
            if (KokuhoIryoSetai == NonData)
                KokuhoIryoSetai = null;
            if (KokuhoKokuSetai == NonData)
                KokuhoKokuSetai = null;
            if (KokuhoKaigoSetai == NonData)
                KokuhoKaigoSetai = null;
            if (KokuhoIryoMax == NonData)
                KokuhoIryoMax = null;
            if (KokuhoKokuMax == NonData)
                KokuhoKokuMax = null;
            if (KokuhoKaigoMax == NonData)
                KokuhoKaigoMax = null;

            // The three Koki fields are cleared separately from the Kokuho ones, so either group
            // can end up null on its own.
            if (KokiIryoRitu == NonData)
                KokiIryoRitu = null;
            if (KokiIryoKinto == NonData)
                KokiIryoKinto = null;
            if (KokiIryoMax == NonData)
                KokiIryoMax = null;

        }

        /// <summary>
        /// The three Kaigo lists are cut down to the entries up to and including the first true
        /// flag in KaigoOverList.
        /// </summary>
        public void SetKaigoArray()
        {
            // Both exits from the loop read KaigoOverList[i]: either a true flag ends it, or the
            // index runs past the end of the array, so the list needs a true entry.
            int idx = 0;

            for (int i = 0; i < int.MaxValue; i++)
            {
                if (KaigoOverList[i])
                {
                    // Adding one keeps the flagged entry itself; for example, if the first true
                    // flag were at index 5, all three lists would shrink to 6 entries.
                    idx = i + 1;
                    break;
                }
            }

            // Only KaigoOverList decides the length. If the other lists were shorter than idx,
            // Resize would pad them with null for int? or false for bool rather than fail.
            Array.Resize(ref KaigoSyotokuList, idx);
            Array.Resize(ref KaigoOverList, idx);
            Array.Resize(ref KaigoHokenList, idx);
        }

    }
}
