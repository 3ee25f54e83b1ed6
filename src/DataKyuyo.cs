/*
 * Holds eight nullable whole amounts, all null until DataKyuyoSettingAddress copies them from a
 * Settings instance and keeps that instance for write-back. The subclass DataKyuyoW adds setters,
 * and setSettingKyuyo writes the fields back in the same pairing. The Null getters return a field
 * as stored, while the 0 getters return 0 when it is null, so an unset amount reads as zero in
 * arithmetic.
 */
using Microsoft.Win32;

namespace KauteiShinkoku
{
#pragma warning disable CS1591
    public class DataKyuyo
    {
        // データ
        protected int? kyuyoKojyoGokei;
        protected int? haiguSyotoku;
        protected int? newSemeHoken;
        protected int? oldSemeHoken;
        protected int? kaigoHoken;
        protected int? newKojinNenkin;
        protected int? oldKojinNenkin;
        protected int? tyokiSongai;

        protected Settings kySetting;

        // コンストラクタ
        public DataKyuyo()
        {
            // Null, not 0, marks an amount as not given; only the load or the subclass setters
            // change that.
            kyuyoKojyoGokei = null;
            haiguSyotoku = null;
            newSemeHoken = null;
            oldSemeHoken = null;
            kaigoHoken = null;
            newKojinNenkin = null;
            oldKojinNenkin = null;
            tyokiSongai = null;
        }

        /// <summary>
        /// Copies every field, null included, so a stored null replaces whatever the field held
        /// before.
        /// </summary>
        public void DataKyuyoSettingAddress(Settings settings)
        {
            kySetting = settings;
            kyuyoKojyoGokei = kySetting.KyuyoKojyoGokei;
            haiguSyotoku = kySetting.HaiguSyotoku;
            newSemeHoken = kySetting.NewSemeHoken;
            oldSemeHoken = kySetting.OldSemeHoken;
            kaigoHoken = kySetting.KaigoHoken;
            newKojinNenkin = kySetting.NewKojinNenkin;
            oldKojinNenkin = kySetting.OldKojinNenkin;
            tyokiSongai = kySetting.TyokiSongai;

        }
        /// <summary>
        /// Each line pairs a Null getter with a 0 getter for the same field; the kaigoHoken pair is
        /// named getHokenKaigo.
        /// </summary>
        public int? getKyuyoKojyoGokeiNull() { return kyuyoKojyoGokei; }
        public int getKyuyoKojyoGokei0() { return kyuyoKojyoGokei.GetValueOrDefault(); }
        public int? getHaiguSyotokuNull() { return haiguSyotoku; }
        public int gethaiguSyotoku0() { return haiguSyotoku.GetValueOrDefault(); }
        public int? getNewSemeHokenNull() { return newSemeHoken; }
        public int getNewSemeHoken0() { return newSemeHoken.GetValueOrDefault(); }
        public int? getOldSemeHokenNull() { return oldSemeHoken; }
        public int getOldSemeHoken0() { return oldSemeHoken.GetValueOrDefault(); }
        public int? getHokenKaigoNull() { return kaigoHoken; }
        public int getHokenKaigo0() { return kaigoHoken.GetValueOrDefault(); }
        public int? getNewKojinNenkinNull() { return newKojinNenkin; }
        public int getNewKojinNenkin0() { return newKojinNenkin.GetValueOrDefault(); }
        public int? getOldKojinNenkinNull() { return oldKojinNenkin; }
        public int getOldKojinNenkin0() { return oldKojinNenkin.GetValueOrDefault(); }
        public int? getTyokiSongaiNull() { return tyokiSongai; }
        public int getTyokiSongai0() { return tyokiSongai.GetValueOrDefault(); }

    }
#pragma warning restore CS1591
}
