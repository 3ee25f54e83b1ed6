/*
 * Holds three nullable values with fixed defaults, loads them from a Settings instance and, in the
 * writable subclass, lets them be edited and written back to that same instance. Getters ending in
 * 0 return 0 for a null field, and those ending in Null return the field as stored.
 */
using Microsoft.Win32;

namespace KauteiShinkoku
{
#pragma warning disable CS1591
    public class DataJyumin
    {
        // データ
        protected decimal? kenminzei;
        protected decimal? siminzei;
        protected int? jyuminKintowari;
        protected Settings jSetting;

        // コンストラクタ
        public DataJyumin()
        {
            kenminzei = 4;
            siminzei = 6;
            jyuminKintowari = 5000;
        }

        /// <summary>
        /// Keeps the settings reference for later write-back and replaces the constructor defaults
        /// (4, 6 and 5000) with the stored values, null included.
        /// </summary>
        public void DataJyuminSettingAddress(Settings settings)
        {
            jSetting = settings;
            kenminzei = jSetting.Kenminzei;
            siminzei = jSetting.Siminsei;
            jyuminKintowari = jSetting.JyuminKintowari;
        }

        public decimal getKenminzei0()
        {
            return kenminzei.GetValueOrDefault();
        }
        public decimal? getKenminzeiNull()
        {
            return kenminzei;
        }
        public decimal getSiminzei0()
        {
            return siminzei.GetValueOrDefault();
        }
        public decimal? getSiminzeiNull()
        {
            return siminzei;
        }
        public int getJyuminKintowari0()
        {
            return jyuminKintowari.GetValueOrDefault();
        }
        public int? getJyuminKintowariNull()
        {
            return jyuminKintowari;
        }
    }

    public class DataJyuminW : DataJyumin
    {
        public DataJyuminW() { }

        public void setKenminzeiNull(decimal? value) { kenminzei = value; }
        public void setSiminzeiNull(decimal? value) { siminzei = value; }
        public void setJyuminKintowariNull(int? value) { jyuminKintowari = value; }

        /// <summary>
        /// DataJyuminSettingAddress must run first; until then jSetting is null and this throws.
        /// </summary>
        public void setSettingJyuminzei()
        {
            jSetting.Kenminzei = kenminzei;
            jSetting.Siminsei = siminzei;
            jSetting.JyuminKintowari = jyuminKintowari;
        }

    }
#pragma warning restore CS1591
}
