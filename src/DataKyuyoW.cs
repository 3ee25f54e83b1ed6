/*
 * The writable form of DataKyuyo: each setter replaces one nullable amount, null included, and
 * setSettingKyuyo copies all eight into the Settings kept by DataKyuyoSettingAddress.
 */
using Microsoft.Win32;

namespace KauteiShinkoku
{
#pragma warning disable CS1591
    public class DataKyuyoW : DataKyuyo
    {
        public DataKyuyoW() { }
        public void setKyuyoKojyoGokeiNull(int? value) { kyuyoKojyoGokei = value; }
        public void setHaiguSyotokuNull(int? value) { haiguSyotoku = value;}
        public void setNewSemeHokenNull(int? value) { newSemeHoken = value; }
        public void setOldSemeHokenNull(int? value) { oldSemeHoken = value; }
        public void setHokenKaigoNull(int? value) { kaigoHoken = value; }
        public void setNewKojinNenkinNull(int? value) { newKojinNenkin = value; }
        public void setOldKojinNenkinNull(int? value) { oldKojinNenkin = value; }
        public void setTyokiSongaiNull(int? value) { tyokiSongai = value; }

        /// <summary>
        /// Throws if DataKyuyoSettingAddress has not run, because kySetting is still null. Setter
        /// edits reach the Settings only through this call.
        /// </summary>
        public void setSettingKyuyo()
        {
            kySetting.KyuyoKojyoGokei = kyuyoKojyoGokei;
            kySetting.HaiguSyotoku = haiguSyotoku;
            kySetting.NewSemeHoken = newSemeHoken;
            kySetting.OldSemeHoken = oldSemeHoken;
            kySetting.KaigoHoken = kaigoHoken;
            kySetting.NewKojinNenkin = newKojinNenkin;
            kySetting.OldKojinNenkin = oldKojinNenkin;
            kySetting.TyokiSongai = tyokiSongai;
        }
    }
#pragma warning restore CS1591
}
