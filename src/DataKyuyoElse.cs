/*
 * Holds an OwnSpec value, a PartnerSpec value and eight counts, and loads them from a Settings
 * instance, where the two enums are stored as ints. The writable subclass DataKyuyoElseW edits
 * them and converts the enums back to ints on write-back. The counts are plain int, so unlike the
 * nullable holders beside them they have no unset state and read as 0 until loaded.
 */
using Microsoft.Win32;
using static KauteiShinkoku.utility;

namespace KauteiShinkoku
{
#pragma warning disable CS1591
    public class DataKyuyoElse
    {
        protected OwnSpec honninSpec;
        protected PartnerSpec haiguSpec;
        protected int numFuyoIppan;
        protected int numFuyoTokutei;
        protected int numFuyoChild;
        protected int numFuyoDoParent;
        protected int numFuyoBeParent;
        protected int numSyogaiIppan;
        protected int numSyogaiToku;
        protected int numSyogaiDoToku;

        protected Settings kfSetting;

        // コンストラクタ
        public DataKyuyoElse()
        {
            // OwnSpec.Normal, PartnerSpec.Yes and zero counts stand only until
            // DataKyuyoElseSettingAddress runs.
            honninSpec = OwnSpec.Normal;
            haiguSpec = PartnerSpec.Yes;
            numFuyoIppan = 0;
            numFuyoTokutei = 0;
            numFuyoChild = 0;
            numFuyoDoParent = 0;
            numFuyoBeParent = 0;
            numSyogaiIppan = 0;
            numSyogaiToku = 0;
            numSyogaiDoToku = 0;
        }
        public void DataKyuyoElseSettingAddress(Settings settings)
        {
            kfSetting = settings;
            // Casting an int to an enum never throws, so a stored number with no matching member
            // is kept as that number rather than rejected.
            honninSpec = (OwnSpec)kfSetting.HonninSpec;
            haiguSpec = (PartnerSpec)kfSetting.HaiguSpec;
            numFuyoIppan = kfSetting.NumFuyoIppan;
            numFuyoTokutei = kfSetting.NumFuyoTokutei;
            numFuyoChild = kfSetting.NumFuyoChild;
            numFuyoDoParent = kfSetting.NumFuyoDoParent;
            numFuyoBeParent = kfSetting.NumFuyoBeParent;
            numSyogaiIppan = kfSetting.NumSyogaiIppan;
            numSyogaiToku = kfSetting.NumSyogaiToku;
            numSyogaiDoToku = kfSetting.NumSyogaiDoToku;
        }

        public OwnSpec getHonninSpec() { return honninSpec; }
        public PartnerSpec getHaiguSpec() { return haiguSpec; }
        public int getNumFuyoIppan() { return numFuyoIppan; }
        public int getNumFuyoTokutei() { return numFuyoTokutei; }
        public int getNumFuyoChild() { return numFuyoChild; }
        public int getNumFuyoDoParent() { return numFuyoDoParent; }
        public int getNumFuyoBeParent() { return numFuyoBeParent; }
        public int getNumSyogaiIppan() { return numSyogaiIppan; }
        public int getNumSyogaiToku() { return numSyogaiToku; }
        public int getNumSyogaiDoToku() { return numSyogaiDoToku; }
    }

    /// <summary>
    /// Edits made through these setters stay in memory; only setSettingKyuyoFuyo puts them into the
    /// Settings kept by the load.
    /// </summary>
    public class DataKyuyoElseW : DataKyuyoElse
    {
        public DataKyuyoElseW() { }
        public void setHonninSpec(OwnSpec value) { honninSpec = value; }
        public void setHaiguSpec(PartnerSpec value) { haiguSpec = value; }
        public void setNumFuyoIppan(int value) { numFuyoIppan = value; }
        public void setNumFuyoTokutei(int value) { numFuyoTokutei = value; }
        public void setNumFuyoChild(int value) { numFuyoChild = value; }
        public void setNumFuyoDoParent(int value) { numFuyoDoParent = value; }
        public void setNumFuyoBeParent(int value) { numFuyoBeParent = value; }
        public void setNumSyogaiIppan(int value) { numSyogaiIppan = value; }
        public void setNumSyogaiToku(int value) { numSyogaiToku = value; }
        public void setNumSyogaiDoToku(int value) { numSyogaiDoToku = value; }

        /// <summary>
        /// Throws before DataKyuyoElseSettingAddress, because kfSetting is still null. Because the
        /// enums are stored as their underlying ints and read back with the same casts, a load
        /// after this write returns the same values.
        /// </summary>
        public void setSettingKyuyoFuyo()
        {
            kfSetting.HonninSpec = (int)honninSpec;
            kfSetting.HaiguSpec = (int)haiguSpec;
            kfSetting.NumFuyoIppan = numFuyoIppan;
            kfSetting.NumFuyoTokutei = numFuyoTokutei;
            kfSetting.NumFuyoChild = numFuyoChild;
            kfSetting.NumFuyoDoParent = numFuyoDoParent;
            kfSetting.NumFuyoBeParent = numFuyoBeParent;
            kfSetting.NumSyogaiIppan = numSyogaiIppan;
            kfSetting.NumSyogaiToku = numSyogaiToku;
            kfSetting.NumSyogaiDoToku = numSyogaiDoToku;
        }
    }
#pragma warning restore CS1591
}
