/*
 * Runs a modal-style form for entering a salary withholding slip, which edits shared Settings and
 * Calculation objects without changing them until the user confirms. The constructor copies
 * current values into one-element int?[] slots and into the dKyuyo/dKyuyoElse wrappers. It then
 * pairs each text box, radio button and spinner with the slot, enum value or getter/setter
 * delegates it reads and writes. Load fills the controls first and only then attaches changeValue,
 * so the initial fill does not raise the change flag. Enter copies everything back and reruns the
 * calculations in a fixed order; Cancel and Escape close without running any of that write-back.
 */
using System;
using System.Windows.Forms;
using static KauteiShinkoku.utility;

namespace KauteiShinkoku
{
    public partial class FmKyuyo : Form
    {
        /// <summary>
        /// Read by the opener after the form closes: NoChanged if nothing was edited, Changed if
        /// edits were abandoned, ChangeEnter if edits were confirmed with Enter.
        /// </summary>
        public DataChanged DataChanged;
        /// <summary>
        /// Maps each numeric text box to its storage; setTextBoxValue and getTextBoxValue find an
        /// entry by comparing the TextBox reference.
        /// </summary>
        TextBoxIntSetGet[] intTextBox;
        /// <summary>
        /// Each value sits in a one-element array so the TextBoxIntSetGet entry that holds the
        /// array reference writes the same slot that cmndEnter later copies out; a plain int? field
        /// would be copied into the helper instead.
        /// </summary>
        int?[] inKyuyo = new int?[1];
        int?[] tmpSyotokuKyuyo = new int?[1];
        int?[] tmpKyuyoGensenTyo = new int?[1];
        int?[] tmpKojyoSyakai = new int?[1];
        int?[] tmpKojyoSeme = new int?[1];
        int?[] tmpKojyoJisin = new int?[1];
        int?[] tmpKojyoHaigu = new int?[1];
        int?[] tmpJyutakuKariireKojyo = new int?[1];

        /// <summary>
        /// Working copies bound to the settings in the constructor; they reach the settings only
        /// through setSettingKyuyo and setSettingKyuyoFuyo in cmndEnter.
        /// </summary>
        DataKyuyoW dKyuyo = new DataKyuyoW();
        DataKyuyoElseW dKyuyoElse = new DataKyuyoElseW();
        /// <summary>
        /// Shared with the caller; this form writes results into these same instances rather than
        /// returning them.
        /// </summary>
        Calculation kCalc;
        Settings kySetting;
        radioButtonHonnin[] rbHonnin;
        radioButtonHaigu[] rbHaigu;
        NumericUpDownSetGet[] NumUD;

        public FmKyuyo(Settings setting, Calculation calculation)
        {
            // Must run before anything below, since the arrays built here capture the control
            // references it creates.
            InitializeComponent();

            // Starts clean; only getTextBoxValue and changeValue move it to Changed.
            DataChanged = DataChanged.NoChanged;

            this.kySetting = setting;
            this.kCalc = calculation;

            // Binds the wrappers to this Settings instance so their getters show the current
            // stored values when Load fills the controls.
            dKyuyo.DataKyuyoSettingAddress(setting);
            dKyuyoElse.DataKyuyoElseSettingAddress(setting);

            // Snapshot of the current figures; edits go into these slots, so Cancel leaves
            // Settings and Calculation as they were.
            inKyuyo[0] = kySetting.InKyuyo;
            tmpSyotokuKyuyo[0] = kCalc.getSyotokuKyuyoNull();
            tmpKyuyoGensenTyo[0] = kCalc.getKyuyoGensenTyoNull();
            tmpKojyoSyakai[0] = kCalc.getKojyoSyakaiNull();
            tmpKojyoSeme[0] = kCalc.getKojyoSemeNull();
            tmpKojyoJisin[0] = kCalc.getKojyoJisinNull();
            tmpKojyoHaigu[0] = kCalc.getKojyoHaiguNull();
            tmpJyutakuKariireKojyo[0] = kCalc.getJyutakuKariireKojyoNull();

            //配列初期化
            intTextBox = new TextBoxIntSetGet[] {
                new TextBoxIntSetGet(TbInKyuyo, new EventHandler(TbInKyuyo_TextChanged), inKyuyo, null, null),
                new TextBoxIntSetGet(TbSyotokuKyuyo, new EventHandler(TbSyotokuKyuyo_TextChanged), tmpSyotokuKyuyo, null, null),
                new TextBoxIntSetGet(TbKyuyoKojyoGokei, new EventHandler(TbKyuyoKojyoGokei_TextChanged), null, dKyuyo.setKyuyoKojyoGokeiNull, dKyuyo.getKyuyoKojyoGokeiNull),
                new TextBoxIntSetGet(TbKyuyoGensenTyo, new EventHandler(TbKyuyoGensenTyo_TextChanged), tmpKyuyoGensenTyo, null, null),
                new TextBoxIntSetGet(TbKojyoHaigu, new EventHandler(TbKojyoHaigu_TextChanged), tmpKojyoHaigu, null, null),
                new TextBoxIntSetGet(TbKojyoSyakai, new EventHandler(TbKojyoSyakai_TextChanged), tmpKojyoSyakai, null, null),
                new TextBoxIntSetGet(TbKojyoSeme, new EventHandler(TbKojyoSeme_TextChanged), tmpKojyoSeme, null, null),
                new TextBoxIntSetGet(TbKojyoJisin, new EventHandler(TbKojyoJisin_TextChanged), tmpKojyoJisin, null, null),
                new TextBoxIntSetGet(TbJyutakuKariireKojyo, new EventHandler(TbJyutakuKariireKojyo_TextChanged), tmpJyutakuKariireKojyo, null, null),
                new TextBoxIntSetGet(TbHaiguSyotoku, new EventHandler(TbHaiguSyotoku_TextChanged), null, dKyuyo.setHaiguSyotokuNull, dKyuyo.getHaiguSyotokuNull),
                new TextBoxIntSetGet(TbNewSemeHoken, new EventHandler(TbNewSemeHoken_TextChanged), null, dKyuyo.setNewSemeHokenNull, dKyuyo.getNewSemeHokenNull),
                new TextBoxIntSetGet(TbOldSemeHoken, new EventHandler(TbOldSemeHoken_TextChanged), null, dKyuyo.setOldSemeHokenNull, dKyuyo.getOldSemeHokenNull),
                new TextBoxIntSetGet(TbHokenKaigo, new EventHandler(TbHokenKaigo_TextChanged), null, dKyuyo.setHokenKaigoNull, dKyuyo.getHokenKaigoNull),
                new TextBoxIntSetGet(TbNewKojinNenkin, new EventHandler(TbNewKojinNenkin_TextChanged), null, dKyuyo.setNewKojinNenkinNull, dKyuyo.getNewKojinNenkinNull),
                new TextBoxIntSetGet(TbOldKojinNenkin, new EventHandler(TbOldKojinNenkin_TextChanged), null, dKyuyo.setOldKojinNenkinNull, dKyuyo.getOldKojinNenkinNull),
                new TextBoxIntSetGet(TbTyokiSongai, new EventHandler(TbTyokiSongai_TextChanged), null, dKyuyo.setTyokiSongaiNull, dKyuyo.getTyokiSongaiNull),
            };

            // Pairs each owner radio button with the OwnSpec value it stands for;
            // displayRadioButton and getNoEventRadioSw both convert through this table.
            rbHonnin = new radioButtonHonnin[] {
                new radioButtonHonnin(RbHonnin0Normal, OwnSpec.Normal),
                new radioButtonHonnin(RbHonnin1Kafu, OwnSpec.Kafu),
                new radioButtonHonnin(RbHonnin2HitoriOya, OwnSpec.Hitorioya),
                new radioButtonHonnin(RbHonnin3Student, OwnSpec.Student),
                };

            // Same pairing for the spouse buttons and PartnerSpec.
            rbHaigu = new radioButtonHaigu[] {
                new radioButtonHaigu(RbHaigu0Yes, PartnerSpec.Yes),
                new radioButtonHaigu(RbHaigu1No, PartnerSpec.No),
                new radioButtonHaigu(RbHaigu2Old, PartnerSpec.Old),
                };

            // The four dependant spinners and NumFuyoChild allow 0 to 9; the three disability
            // spinners keep the NumericUpDown default of 0 to 100.
            NumUD = new NumericUpDownSetGet[] {
                new NumericUpDownSetGet(NumFuyoIppan, dKyuyoElse.setNumFuyoIppan, dKyuyoElse.getNumFuyoIppan),
                new NumericUpDownSetGet(NumFuyoTokutei, dKyuyoElse.setNumFuyoTokutei, dKyuyoElse.getNumFuyoTokutei),
                new NumericUpDownSetGet(NumFuyoDoParen, dKyuyoElse.setNumFuyoDoParent, dKyuyoElse.getNumFuyoDoParent),
                new NumericUpDownSetGet(NumFuyoBeParent, dKyuyoElse.setNumFuyoBeParent, dKyuyoElse.getNumFuyoBeParent),
                new NumericUpDownSetGet(NumSyogaiIppan, dKyuyoElse.setNumSyogaiIppan, dKyuyoElse.getNumSyogaiIppan),
                new NumericUpDownSetGet(NumSyogaiToku, dKyuyoElse.setNumSyogaiToku, dKyuyoElse.getNumSyogaiToku),
                new NumericUpDownSetGet(NumSyogaiDoToku, dKyuyoElse.setNumSyogaiDoToku, dKyuyoElse.getNumSyogaiDoToku),
                new NumericUpDownSetGet(NumFuyoChild, dKyuyoElse.setNumFuyoChild, dKyuyoElse.getNumFuyoChild),
                };
        }

        //起動
        private void FmKyuyo_Load(object sender, EventArgs e)
        {
            //源泉票初期化
            for (int i = 0; i < intTextBox.Length; i++)
            {
                // Fills every text box from its slot or getter before the user can type.
                intTextBox[i].setValue();
            }

            // Spinner values and radio checks set here raise ValueChanged and CheckedChanged, but
            // changeValue is not attached until the next two calls, so loading does not set
            // DataChanged.
            displayNoEventNumericUpDown();
            displayRadioButton();
            setRadioButtonEventFunction(changeValue);
            setNumericUpDownEventFunction(changeValue);

        }
        /// <summary>
        /// KeyPreview is on in the designer, so this sees Escape even while a child control has
        /// focus.
        /// </summary>
        private void FmKyuyo_KeyPress(object sender, KeyPressEventArgs e)
        {
            //EscKeyで元画面
            if (e.KeyChar == (char)Keys.Escape)
            {
                // Marks the key as consumed before closing; Escape therefore cancels exactly like
                // the Cancel button, with no write-back.
                e.Handled = true;
                Close();
            }
        }

        /// <summary>
        /// Confirms the dialog: copies the edited figures into kySetting and kCalc, reruns the tax
        /// calculations, stores the counts and radio choices, then closes.
        /// </summary>
        private void cmndEnter(object sender, EventArgs e)
        {
            // Only an edited form becomes ChangeEnter; pressing Enter with no edits leaves
            // NoChanged.
            if (DataChanged == DataChanged.Changed) { DataChanged = DataChanged.ChangeEnter; }

            //共通設定に値を返す
            kySetting.InKyuyo = inKyuyo[0];
            // All of these setters run before the recalculation calls below, so those calls see
            // the edited income and deduction figures.
            kCalc.setSyotokuKyuyoNull(tmpSyotokuKyuyo[0]);
            kCalc.setKyuyoGensenTyoNull(tmpKyuyoGensenTyo[0]);
            kCalc.setKojyoSyakaiNull(tmpKojyoSyakai[0]);
            kCalc.setKojyoSemeNull(tmpKojyoSeme[0]);
            kCalc.setKojyoJisinNull(tmpKojyoJisin[0]);
            kCalc.setKojyoHaiguNull(tmpKojyoHaigu[0]);
            // This reads the total from dKyuyo, which holds the edited value. It runs before
            // setSettingKyuyo stores dKyuyo into the settings, and after the income total is
            // brought up to date, since the basic deduction is taken from it.
            kCalc.SyotokuSaikeisani2020();
            // Runs after SyotokuSaikeisani2020 and before CalcKojyoKisoHuyo, the same order each
            // time Enter is pressed.
            kCalc.CalcSyotokuzei();
            kCalc.CalcKojyoKisoHuyo(dKyuyo.getKyuyoKojyoGokeiNull());
            kCalc.setJyutakuKariireKojyoNull(tmpJyutakuKariireKojyo[0]);

            // Spinner and radio values are collected into dKyuyoElse just before
            // setSettingKyuyoFuyo stores that wrapper.
            getNoEventNumericUpDown();
            getNoEventRadioSw();
            dKyuyo.setSettingKyuyo();
            dKyuyoElse.setSettingKyuyoFuyo();

            Close();
        }

        private void cmndCancel(object sender, EventArgs e)
        {
            Close();
        }

        //textbox
        private void TbInKyuyo_TextChanged(object sender, EventArgs e)
        {
            // Must come first so inKyuyo[0] holds the new text before CalcKyuyoSyotoku reads it.
            getTextBoxValue(TbInKyuyo);

            // Overwrites any figure the user typed into TbSyotokuKyuyo; TyoseiKojo.Non is passed
            // on every call here.
            tmpSyotokuKyuyo[0] = kCalc.CalcKyuyoSyotoku(inKyuyo[0], TyoseiKojo.Non);
            setTextBoxValue(TbSyotokuKyuyo);
        }
        /// <summary>
        /// Each Leave handler rewrites the box from its stored value once focus moves on.
        /// </summary>
        private void TbInKyuyo_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbInKyuyo);
        }
        private void TbSyotokuKyuyo_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbSyotokuKyuyo);
        }
        private void TbSyotokuKyuyo_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbSyotokuKyuyo);
        }
        private void TbKyuyoKojyoGokei_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbKyuyoKojyoGokei);
        }
        private void TbKyuyoKojyoGokei_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbKyuyoKojyoGokei);
        }
        private void TbKyuyoGensenTyo_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbKyuyoGensenTyo);
        }
        private void TbKyuyoGensenTyo_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbKyuyoGensenTyo);
        }
        private void TbKojyoHaigu_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbKojyoHaigu);
        }
        private void TbKojyoHaigu_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbKojyoHaigu);
        }
        private void TbKojyoSyakai_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbKojyoSyakai);
        }
        private void TbKojyoSyakai_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbKojyoSyakai);
        }
        private void TbKojyoSeme_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbKojyoSeme);
        }
        private void TbKojyoSeme_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbKojyoSeme);
        }
        private void TbKojyoJisin_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbKojyoJisin);
        }
        private void TbKojyoJisin_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbKojyoJisin);
        }
        private void TbJyutakuKariireKojyo_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbJyutakuKariireKojyo);
        }
        private void TbJyutakuKariireKojyo_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbJyutakuKariireKojyo);
        }
        private void TbHaiguSyotoku_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbHaiguSyotoku);
        }
        private void TbHaiguSyotoku_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbHaiguSyotoku);
        }
        private void TbNewSemeHoken_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbNewSemeHoken);
        }
        private void TbNewSemeHoken_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbNewSemeHoken);
        }
        private void TbOldSemeHoken_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbOldSemeHoken);
        }
        private void TbOldSemeHoken_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbOldSemeHoken);
        }
        private void TbHokenKaigo_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbHokenKaigo);
        }
        private void TbHokenKaigo_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbHokenKaigo);
        }
        private void TbNewKojinNenkin_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbNewKojinNenkin);
        }
        private void TbNewKojinNenkin_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbNewKojinNenkin);
        }
        private void TbOldKojinNenkin_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbOldKojinNenkin);
        }
        private void TbOldKojinNenkin_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbOldKojinNenkin);
        }
        private void TbTyokiSongai_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbTyokiSongai);
        }
        private void TbTyokiSongai_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbTyokiSongai);
        }

        //変更フラグを立てる
        private void changeValue(object sender, EventArgs e)
        {
            DataChanged = DataChanged.Changed;
        }

        //ラジオボタン初期表示
        private void displayRadioButton()
        {
            for (int i = 0; i < rbHonnin.Length; i++)
            {
                if (dKyuyoElse.getHonninSpec() == rbHonnin[i].spec)
                {
                    rbHonnin[i].radioButton.Checked = true;
                    break;
                }
            }
            for (int i = 0; i < rbHaigu.Length; i++)
            {
                if (dKyuyoElse.getHaiguSpec() == rbHaigu[i].spec)
                {
                    rbHaigu[i].radioButton.Checked = true;
                    break;
                }
            }
        }

        //ラジオボタンのCheckChangedイベントを設定
        private void setRadioButtonEventFunction(EventHandler event_func)
        {
            for (int i = 0; i < rbHonnin.Length; i++)
            {
                rbHonnin[i].radioButton.CheckedChanged += event_func;
            }
            for (int i = 0; i < rbHaigu.Length; i++)
            {
                rbHaigu[i].radioButton.CheckedChanged += event_func;
            }
        }

        //NumericUpDownのvalueChangedイベントを設定
        private void setNumericUpDownEventFunction(EventHandler event_func)
        {
            for (int i = 0; i < NumUD.Length; i++)
            {
                NumUD[i].Nud.ValueChanged += event_func;
            }
        }

        //共通設定にラジオボタンの値を返す
        private void getNoEventRadioSw()
        {
            for (int i = 0; i < rbHonnin.Length; i++)
            {
                if (rbHonnin[i].radioButton.Checked)
                {
                    dKyuyoElse.setHonninSpec(rbHonnin[i].spec);
                    break;
                }
            }
            for (int i = 0; i < rbHaigu.Length; i++)
            {
                if (rbHaigu[i].radioButton.Checked)
                {
                    dKyuyoElse.setHaiguSpec(rbHaigu[i].spec);
                    break;
                }
            }
        }

        //人数表示初期化
        private void displayNoEventNumericUpDown()
        {
            for (int i = 0; i < NumUD.Length; i++)
            {
                // A stored count outside the spinner's range throws here during Load.
                NumUD[i].Nud.Value = NumUD[i].GetFunction();
            }
        }

        //共通設定に人数を返す
        private void getNoEventNumericUpDown()
        {
            for (int i = 0; i < NumUD.Length; i++)
            {
                NumUD[i].SetFunction((int)NumUD[i].Nud.Value);
            }
        }

        /// <summary>
        /// Finds the entry for this box by reference and pushes its stored value into the text; a
        /// box not in intTextBox is ignored.
        /// </summary>
        private void setTextBoxValue(TextBox text_box)
        {
            for (int i = 0; i < intTextBox.Length; i++)
            {
                if (intTextBox[i].tb == text_box)
                {
                    intTextBox[i].setValue();
                    break;
                }
            }
        }
        /// <summary>
        /// Raises the change flag before the lookup, so any text change counts as an edit,
        /// including text the form sets itself. It then has the matching entry read the box's text
        /// into its slot or setter.
        /// </summary>
        private void getTextBoxValue(TextBox text_box)
        {
            DataChanged = DataChanged.Changed;
            for (int i = 0; i < intTextBox.Length; i++)
            {
                if (intTextBox[i].tb == text_box)
                {
                    intTextBox[i].getValue();
                    break;
                }
            }
        }
    }
}
