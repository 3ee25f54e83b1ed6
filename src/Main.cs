/*
 * Runs the main window of a tax calculator: it loads a Settings object from XML, plus a companion
 * dataset file for the income lists, links it to one shared Calculation and to the resident-tax
 * and health-insurance forms, and shows results in text boxes. The intTextBox table ties each box
 * to getter and setter callbacks, so an edit flows into mCalc, reruns calcSyotokuJuminKokuho and
 * refreshes the read-only boxes. The fileSave flag tracks unsaved edits, and changeAskSaveFile
 * decides whether a load or close may go on. After every load that replaces appSettings, the
 * calculators must be relinked before recalculating.
 */
using System;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;

using static KauteiShinkoku.utility;

namespace KauteiShinkoku
{
    /// <summary>
    /// メイン
    /// </summary>
    public partial class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Replaced wholesale by readDataFromXml on every load, so mCalc, MKokuho and MJyumin keep
        /// pointing at the old object until SetCalculationSettingAddress and SetCalcSetting are
        /// called again.
        /// </summary>
        private Settings appSettings = new Settings(); // 設定
        /// <summary>
        /// Created once and never replaced; the method groups stored in intTextBox are bound to
        /// this instance, so only its link to appSettings changes on reload.
        /// </summary>
        private Calculation mCalc = new Calculation(); // 計算
        /// <summary>
        /// One instance is kept for the form's lifetime and shown with ShowDialog each time;
        /// calcSyotokuJuminKokuho updates it before it is opened.
        /// </summary>
        private FmJyumin MJyumin = new FmJyumin(); // 住民税画面
        private FmKokuho MKokuho = new FmKokuho(); // 国民健康保険(介護老人保健医療保険)

        /// <summary>
        /// Era year = Western year minus this offset; for example, 2025 − 2018 gives Reiwa 7.
        /// </summary>
        private const int REIWA_0 = 2018; // 令和 + 0
        /// <summary>
        /// Era year = Western year minus this offset; for example, 2015 − 1988 gives Heisei 27.
        /// </summary>
        private const int HEISEI_0 = 1988; // 平成 + 0

        // ファイル
        private const string INI_FILE_NAME = "tax.xml"; // デフォルトの名前
        /// <summary>
        /// Holds a single line, the full path of the last loaded or saved file, and lives in the
        /// application's base directory.
        /// </summary>
        private const string START_FILE_NAME = "startfile.ini"; // 前回起動時のファイル名
        /// <summary>
        /// First command-line argument, if any; when set it overrides the path stored in
        /// startfile.ini.
        /// </summary>
        private string commandLine;
        /// <summary>
        /// Full path of the current data file; null or empty means no file, which changes the save
        /// prompt, the dialog defaults and the title bar.
        /// </summary>
        private string startFileIni;
        /// <summary>
        /// Becomes Changed on any edit, dialog commit, checkbox or radio change, and goes back to
        /// NoChanged only after a save, a load or a choice to discard.
        /// </summary>
        private DataChanged fileSave;

        /// <summary>
        /// One entry per calculated or editable text box; setTextBoxValue and getTextBoxValue find
        /// entries by comparing TextBox references.
        /// </summary>
        private MainTextBoxInt[] intTextBox;
        /// <summary>
        /// Pairs each age radio button with its Age value and its handler, so the handlers can be
        /// attached and detached as a group.
        /// </summary>
        private radioButtonAge[] rbAge;

        /// <summary>
        /// Column indexes into the dataset tables; the order must match the column order of
        /// DtSyuzenhi, DtZappi and DtHaito, since rows are read by position.
        /// </summary>
        private enum TATE_SYUZEN : int { ONOFF, NAME, AMOUNT } // 収入 不動産
        private enum TATE_ZAPPI : int { ONOFF, NAME, AMOUNT, ALLOCATION } // 収入 雑
        private enum TATE_HAITO : int { NAME, ALL, SYOTOKUZEI, JYUMINZEI } // 収入 配当

        /// <summary>
        /// Result of changeAskSaveFile. The load and close handlers split it into two groups:
        /// nonChange, old2019, oldOK, oldNon, newYesOkElseOK and newNon let the action go on; all
        /// the others stop it.
        /// </summary>
        private enum FILE_SAVE : int
        {
            /// <summary>
            /// No unsaved changes, so nothing was asked.
            /// </summary>
            nonChange = 0, // ファイル：セーブ不要
            /// <summary>
            /// Changes existed but the open file's name holds a year before 2020, so the flag was
            /// cleared without a prompt and nothing was written.
            /// </summary>
            old2019, // ファイル：2019以前
            oldOK, oldNG, oldNon, oldCancel, // ファイル：旧 OK NG ファイルを保存しない 戻る
            /// <summary>
            /// The name chosen for a new file holds a year before 2020: nothing is written, and
            /// the callers treat it as a stop.
            /// </summary>
            newYesOk2019, // ファイル：新 YES OK 2019ファイル
            /// <summary>
            /// Saved to the newly chosen file, which also becomes the current file.
            /// </summary>
            newYesOkElseOK, // ファイル：新 YES OK 他OK
            /// <summary>
            /// The write to the newly chosen file threw; an error was shown and the change flag
            /// stays set.
            /// </summary>
            newYesOkElseNG, // ファイル：新 YES OK 他NG
            newYesCancel, // ファイル：新 YES 戻る
            newNon, newCancel, // ファイル：新 ファイルを保存しない 戻る
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Main(string[] file_path)
        {
            InitializeComponent();
            if (file_path.Length != 0)
            {
                // Only the first argument is used; the array must not be null because its Length
                // is read.
                commandLine = file_path[0]; // ファイルのコマンドライン
            }
            startFileIni = null;
            fileSave = DataChanged.NoChanged;

            // The order here is the order RbAge_CheckedChanged and displayEventRadioSw scan; each
            // Age value should appear once so only one button matches.
            rbAge = new radioButtonAge[] // 年齢のラジオボタン
            {
                new radioButtonAge(this.RbAgeElse, utility.Age.Under39, new System.EventHandler(this.RbAgeElse_CheckedChanged)),
                new radioButtonAge(this.RbAge40, utility.Age.Over40, new System.EventHandler(this.RbAge40_CheckedChanged)),
                new radioButtonAge(this.RbAge65, utility.Age.Over65, new System.EventHandler(this.RbAge65_CheckedChanged)),
                new radioButtonAge(this.RbAge75, utility.Age.Over75, new System.EventHandler(this.RbAge75_CheckedChanged)),
            };

            // Entries with a null setter are display-only, and the designer marks every one of
            // their boxes ReadOnly; entries with a setter are the editable deduction boxes.
            // setReadOnlyTextBoxValue depends on that ReadOnly pairing to pick which entries to
            // refresh.
            intTextBox = new MainTextBoxInt[] // テキストボックス
            {
                new MainTextBoxInt(TbInFudosan, null, null, getInFudosan, mCalc.getFudosanKakutei),
                new MainTextBoxInt(TbInHaito, null, null, getInHaito, mCalc.getHaitoKakutei),

                new MainTextBoxInt(TbKyuyoSyunyuKubun, null, null, mCalc.getKyuyoSyunyuKubunNull, null),
                new MainTextBoxInt(TbInKyuyo, null, null, getInKyuyo, null),

                new MainTextBoxInt(TbInZatu, null, null, getInZatu, mCalc.getZatuKakutei),
                new MainTextBoxInt(TbSyotokuFudosan, null, null, mCalc.getSyotokuFudosanNull, mCalc.getFudosanKakutei),
                new MainTextBoxInt(TbSyotokuHaito, null, null, mCalc.getSyotokuHaitoNull, mCalc.getHaitoKakutei),
                new MainTextBoxInt(TbSyotokuKyuyo, null, null, mCalc.getSyotokuKyuyoNull, null),
                new MainTextBoxInt(TbSyotokuZatu, null, null, mCalc.getSyotokuZatuNull, mCalc.getZatuKakutei),
                new MainTextBoxInt(TbSyotokuTotal, null, null, mCalc.getSyotokuTotalNull, null),

                new MainTextBoxInt(TbKojyoZatuson, TbKojyoZatuson_TextChanged, mCalc.setKojyoZatusonNull, mCalc.getKojyoZatusonNull, null),
                new MainTextBoxInt(TbKojyoIryo, TbKojyoIryo_TextChanged, mCalc.setKojyoIryoNull, mCalc.getKojyoIryoNull, null),
                new MainTextBoxInt(TbKojyoSyakai, TbKojyoSyakai_TextChanged, mCalc.setKojyoSyakaiNull, mCalc.getKojyoSyakaiNull, null),
                new MainTextBoxInt(TbKojyoSeme, TbKojyoSeme_TextChanged, mCalc.setKojyoSemeNull, mCalc.getKojyoSemeNull, null),
                new MainTextBoxInt(TbKojyoJisin, TbKojyoJisin_TextChanged, mCalc.setKojyoJisinNull, mCalc.getKojyoJisinNull, null),
                new MainTextBoxInt(TbKojyoKihu, TbKojyoKihu_TextChanged, mCalc.setKojyoKihuNull, mCalc.getKojyoKihuNull, null),
                new MainTextBoxInt(TbKojyoHaigu, TbKojyoHaigu_TextChanged, mCalc.setKojyoHaiguNull, mCalc.getKojyoHaiguNull, null),
                new MainTextBoxInt(TbKojyoHuyo, TbKojyoHuyo_TextChanged, mCalc.setKojyoHuyoNull, mCalc.getKojyoHuyoNull, null),
                new MainTextBoxInt(TbKojyoKiso, null, null, mCalc.getKojyoKisoNull, null),
                new MainTextBoxInt(TbKojyoTotal, null, null, mCalc.getKojyoTotalNull, null),

                new MainTextBoxInt(TbKazeiSyotoku, null, null, mCalc.getKazeiSyotokuNull, null),
                new MainTextBoxInt(TbZeigaku, null, null, mCalc.getZeigakuNull, null),
                new MainTextBoxInt(TbHaitoKojyo, null, null, mCalc.getHaitoKojyoNull, this.mCalc.getHaitoKakutei),
                new MainTextBoxInt(TbJyutakuKariireKojyo, TbJyutakuKariireKojyo_TextChanged, mCalc.setJyutakuKariireKojyoNull, mCalc.getJyutakuKariireKojyoNull, null),
                new MainTextBoxInt(TbSeitoKihuKojyo, TbSeitoKihuKojyo_TextChanged, mCalc.setSeitoKihuKojyoNull, mCalc.getSeitoKihuKojyoNull, null),
                new MainTextBoxInt(TbKijyunSyotokuzei, null, null, mCalc.getKijyunSyotokuzeiNull, null),
                new MainTextBoxInt(TbHukkoSyotokuzei, null, null, mCalc.getHukkoSyotokuzeiNull, null),
                new MainTextBoxInt(TbAllSyotokuzei, null, null, mCalc.getAllSyotokuzeiNull, null),
                new MainTextBoxInt(TbAllGensenSyotokuzei, null, null, mCalc.getAllGensenSyotokuzeiNull, null),

                new MainTextBoxInt(TbSinkokuSyotokuzei, null, null, mCalc.getSinkokuSyotokuzeiNull, null),
                new MainTextBoxInt(TbOsameruSyotokuzei, null, null, mCalc.getOsameruSyotokuzeiNull, null),
                new MainTextBoxInt(TbKanpuSyotokuzei, null, null, mCalc.getKanpuSyotokuzeiNull, null),
                new MainTextBoxInt(this.TbNenkinIgaiSyotoku, null, null, this.mCalc.getNenkinIgaiSyotokuNull, null),

                new MainTextBoxInt(TbJyuminzei, null, null, MJyumin.getJyuminzeiNull, null),

                new MainTextBoxInt(TbKokuhozei, null, null, MKokuho.getKokuhozeiNull, null),
            };
        }

        /// <summary>
        /// Form Load イベント
        /// </summary>
        private void Main_Load(object sender, System.EventArgs e)
        {
            // The file must be read before the links below, because readDataFromXml creates a new
            // appSettings that the calculators have to receive.
            getSaveFileFullPath(); readSaveFile(); // ファイルネームを取得しファイルを計算プロパティに読み込む
            mCalc.SetCalculationSettingAddress(appSettings); // 計算クラスに共通プロパティをリンクする
            MKokuho.SetCalcSetting(appSettings, mCalc);
            MJyumin.SetCalcSetting(appSettings, mCalc);
            calcSyotokuJuminKokuho(); // 計算
            setAllTextBoxValue(); // 画面テキストボックスに計算結果を設定
            // Handlers are not yet attached here, so setting Checked from the loaded data does not
            // mark the file changed or trigger an extra recalculation.
            displayEventRadioSw(); // ラジオボタンの表示とイベント処理リンク
            setRadioSwEventFunction();

            // Shows a fixed information message on every start.
            MessageBox.Show("2025年の確定申告用です                   ", "提出は、2026年2,3月になります", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Chooses startFileIni: the command-line path if given, else the first line of
        /// startfile.ini. If that file exists but reading it throws, an open dialog is offered
        /// instead; if it does not exist, startFileIni stays null and false is returned.
        /// </summary>
        private bool getSaveFileFullPath()
        {
            bool ret = false;

            startFileIni = null;
            if (commandLine == null)
            {
                string startFilePath;
                startFilePath = AppDomain.CurrentDomain.BaseDirectory + Main.START_FILE_NAME; // 起動時のフルパスファイル名
                if (File.Exists(startFilePath))
                {
                    try
                    {
                        // startFile.iniを読みファイル名を取得
                        using (StreamReader startFile = new StreamReader(startFilePath, Encoding.GetEncoding("Shift_JIS")))
                        {
                            // ReadLine returns null for an empty file, which leaves startFileIni
                            // null and later skips loading.
                            startFileIni = startFile.ReadLine();
                            ret = true;
                        }
                    }
                    catch (Exception)
                    {
                        // ファイル検索
                        OpenFileDialog openFileDialog1 = new OpenFileDialog();
                        this.setFileDialog(openFileDialog1);
                        if (openFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            startFileIni = openFileDialog1.FileName;
                            ret = true;
                        }
                    }
                }
            }
            else // ファイル指定
            {
                startFileIni = commandLine;
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Loads startFileIni into appSettings, then the companion dataset file, then normalizes
        /// the settings. On any exception the file is dropped, the title bar shows no name and
        /// income is reset with IniSyunyu, and false is returned.
        /// </summary>
        private bool readSaveFile()
        {
            bool ret = false;

            // ファイルを読む
            if (!string.IsNullOrEmpty(startFileIni))
            {
                try
                {
                    // tax.xmlを読む
                    // Settingクラスを初期化
                    readDataFromXml(startFileIni);
                    // Needs the new appSettings, whose ReqXml2Read flag decides whether the
                    // dataset file is read at all.
                    readXml2andCopySetting();
                    appSettings.NonDataToNull();
                    appSettings.SetKaigoArray();
                    this.Text = makeTitleBar();
                    ret = true;
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, "ファイルのロードに失敗しました", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    startFileIni = null; // ファイルを無しにする
                    // Called after startFileIni is cleared, so the title shows only the program
                    // name.
                    this.Text = makeTitleBar();
                    appSettings.IniSyunyu(); // 初期化
                }
            }
            // Cleared whether or not a file was read, so a later readXml2andCopySetting call does
            // nothing until a new load sets the flag again.
            appSettings.ReqXml2Read = false;

            return ret;
        }

        /// <summary>
        /// FrmMain からの閉じるボタンクリック イベント
        /// </summary>
        private void Main_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Cancels the close for every result that means the save failed, was refused for an
            // old year, or the user pressed Cancel; the rest let the form close.
            switch (this.changeAskSaveFile())
            {
                case FILE_SAVE.oldNG:
                case FILE_SAVE.oldCancel:
                case FILE_SAVE.newYesOk2019:
                case FILE_SAVE.newYesOkElseNG:
                case FILE_SAVE.newYesCancel:
                case FILE_SAVE.newCancel:
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Getter for the intTextBox table; reads the current appSettings on each call.
        /// </summary>
        private int? getInFudosan()
        {
            return this.appSettings.InFudosan;
        }

        private int? getInHaito()
        {
            return this.appSettings.InHaito;
        }

        private int? getInKyuyo()
        {
            return this.appSettings.InKyuyo;
        }

        private int? getInZatu()
        {
            return this.appSettings.InZatu;
        }

        /// <summary>
        /// Load イベント
        /// </summary>
        private void cmndFileLoad(object sender, EventArgs e)
        {
            // The load goes on only after the pending-changes question ends in a save, a discard
            // or no changes; a cancel or failed save keeps the current data untouched.
            bool loadFlag = false;
            switch (this.changeAskSaveFile())
            {
                case FILE_SAVE.nonChange:
                case FILE_SAVE.old2019:
                case FILE_SAVE.oldOK:
                case FILE_SAVE.oldNon:
                case FILE_SAVE.newYesOkElseOK:
                case FILE_SAVE.newNon:
                    loadFlag = true;
                    break;
                case FILE_SAVE.oldNG:
                case FILE_SAVE.oldCancel:
                case FILE_SAVE.newYesOk2019:
                case FILE_SAVE.newYesOkElseNG:
                case FILE_SAVE.newYesCancel:
                case FILE_SAVE.newCancel:
                    break;
            }
            if (loadFlag)
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                this.setFileDialog(openFileDialog1);
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // If readSaveFile fails below, startFileIni is reset to null inside it and the
                    // following steps still run on the reset settings.
                    startFileIni = openFileDialog1.FileName;
                    this.readSaveFile();// ファイルを読む
                    this.writeStartIniFile();// 起動前にファイル名を保存
                    this.fileSave = DataChanged.NoChanged;// ファイルのデータの変更はまだない
                    // Relinking is required because readSaveFile replaced appSettings; without it
                    // the calculators would keep computing from the previous file's object.
                    this.mCalc.SetCalculationSettingAddress(appSettings);// 計算クラスに共通プロパティをリンクする
                    this.MKokuho.SetCalcSetting(appSettings, mCalc);// 国保画面 計算
                    this.MJyumin.SetCalcSetting(appSettings, mCalc);// 住民画面 計算
                    this.calcSyotokuJuminKokuho();// 計算
                    this.setAllTextBoxValue();// 計算する画面のTextBoxに表示
                    // Detaching first stops the Checked assignments in displayEventRadioSw from
                    // firing handlers that would mark the fresh file as changed and recalculate;
                    // removing an unattached handler does nothing, so this is harmless on any
                    // call.
                    this.resetRadioSwEventFunction();// ラジオボタンのイベント処理リンク無し
                    this.displayEventRadioSw();// ラジオボタンの表示とイベント処理リンク
                    // Reattaching after display keeps each handler attached exactly once.
                    this.setRadioSwEventFunction();// ラジオボタンのイベント処理リンク
                }
            }
        }

        /// <summary>
        /// Save イベント
        /// </summary>
        private void cmndFileSave(object sender, EventArgs e)
        {
            // A chosen name holding a year before 2020 is refused with a message and nothing is
            // written.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            this.setFileDialog(null, saveFileDialog1);
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && !this.checkOldFileMessage(saveFileDialog1.FileName))
            {
                try
                {
                    // If writing throws, startFileIni, the title and the change flag stay as they
                    // were.
                    this.writeDataToXml(saveFileDialog1.FileName); // ファイルを保存
                    startFileIni = saveFileDialog1.FileName;
                    this.writeStartIniFile(); // 起動前にファイル名を保存
                    this.Text = this.makeTitleBar(); // ファイル名はタイトルバーに表示
                    // The start file is written before this, but its own failures are ignored, so
                    // a save still counts as done.
                    fileSave = DataChanged.NoChanged; // ファイルのデータの変更はまだない
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show(exc.Message, "ファイルのセーブに失敗しました", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Both parameters are optional; callers pass exactly one dialog, and each given dialog
        /// gets the shared defaults plus its own title.
        /// </summary>
        private void setFileDialog(OpenFileDialog open_file_dialog = null, SaveFileDialog save_file_dialog = null)
        {
            #region OpenFileDialog
            if (open_file_dialog != null)
            {
                this.setCommonFileDialog(open_file_dialog);
                open_file_dialog.Title = "ファイルをロード";
            }
            #endregion

            #region SaveFileDialog
            if (save_file_dialog != null)
            {
                this.setCommonFileDialog(save_file_dialog);
                save_file_dialog.Title = "ファイル名を付けてセーブ";
            }
            #endregion
        }

        /// <summary>
        /// With no current file, proposes the default name in the application directory. Otherwise
        /// it reuses the current file's name and folder, and for a non-XML extension puts a filter
        /// for that extension first; for example, ".dat" gives
        /// "datファイル|*.dat|XMLファイル(*.xml)|*.xml|すべてのファイル(*.*)|*.*".
        /// </summary>
        private void setCommonFileDialog(FileDialog file_dialog)
        {
            if (string.IsNullOrEmpty(this.startFileIni))
            {
                file_dialog.FileName = Main.INI_FILE_NAME;
                file_dialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
                file_dialog.Filter = "XMLファイル(*.xml)|*.xml|すべてのファイル(*.*)|*.*";
            }
            else
            {
                file_dialog.FileName = Path.GetFileName(this.startFileIni);
                file_dialog.InitialDirectory = Path.GetDirectoryName(this.startFileIni);
                string extension = Path.GetExtension(this.startFileIni);
                if (extension == ".xml" || string.IsNullOrEmpty(extension))
                {
                    file_dialog.Filter = "XMLファイル(*.xml)|*.xml|すべてのファイル(*.*)|*.*";
                }
                else
                {
                    // Strips the leading dot, so ".dat" becomes "dat" for the filter's label.
                    string fileExtension = extension.Substring(1);
                    file_dialog.Filter = fileExtension + "ファイル|*" + extension + "|XMLファイル(*.xml)|*.xml|すべてのファイル(*.*)|*.*";
                }
            }
        }

        /// <summary>
        /// 設定 イベント
        /// </summary>
        private void cmndSetup(object sender, EventArgs e)
        {
            // The setup form edits appSettings directly; its DataChanged result only decides
            // whether the file is marked changed.
            FmSetup setupFrm = new FmSetup(appSettings);
            setupFrm.ShowDialog(this);
            if (setupFrm.DataChanged == DataChanged.ChangeEnter)
            {
                fileSave = DataChanged.Changed;
            }
            // Recalculates even when the dialog was cancelled, so the screen always matches the
            // current settings.
            calcSyotokuJuminKokuho();
            setReadOnlyTextBoxValue();
        }

        /// <summary>
        /// 中断 イベント
        /// </summary>
        private void cmndSuspend(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ヘルプ イベント
        /// </summary>
        private void cmndHelpContents(object sender, EventArgs e)
        {
            try
            {
                // On failure, for example when the help file cannot be found, the exception
                // message is shown instead of ending the program.
                System.Diagnostics.Process.Start("nozei_help.chm");
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "ヘルプが有りません", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// ヴァージョン情報 イベント
        /// </summary>
        private void cmndHelpVersion(object sender, EventArgs e)
        {
            MessageBox.Show("確定申告と住民税国保\r\nVerion 3.10", "バージョン情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 収入・不動産 イベント
        /// </summary>
        private void cmndFudosan(object sender, EventArgs e)
        {
            // The income dialog edits appSettings and uses mCalc directly; afterwards the totals
            // are recalculated whatever the dialog returned.
            FormF fudosanFrm = new FormF(appSettings, mCalc);
            fudosanFrm.ShowDialog(this);
            if (fudosanFrm.DataChanged == DataChanged.ChangeEnter)
            {
                fileSave = DataChanged.Changed;
            }
            calcSyotokuJuminKokuho();
            setReadOnlyTextBoxValue();
        }

        /// <summary>
        /// 収入・配当 イベント
        /// </summary>
        private void cmndHaito(object sender, EventArgs e)
        {
            FmHaito haitoFrm = new FmHaito(appSettings, mCalc);
            haitoFrm.ShowDialog(this);
            if (haitoFrm.DataChanged == DataChanged.ChangeEnter)
            {
                fileSave = DataChanged.Changed;
            }
            calcSyotokuJuminKokuho();
            setReadOnlyTextBoxValue();
        }

        /// <summary>
        /// 収入・給与 イベント
        /// </summary>
        private void cmndKyuyo(object sender, EventArgs e)
        {
            FmKyuyo kyuyoFrm = new FmKyuyo(appSettings, mCalc);
            kyuyoFrm.ShowDialog(this);
            if (kyuyoFrm.DataChanged == DataChanged.ChangeEnter)
            {
                fileSave = DataChanged.Changed;
            }
            calcSyotokuJuminKokuho();
            // Unlike the other income dialogs, this refreshes every box, editable deduction boxes
            // included, from mCalc.
            setAllTextBoxValue();
        }

        /// <summary>
        /// 収入・雑 イベント
        /// </summary>
        private void cmndZatu(object sender, EventArgs e)
        {
            // The health-insurance form's current figure from getKokuhozei0 is passed in along
            // with the shared settings and calculator.
            FmNenkin zatuFrm = new FmNenkin(appSettings, mCalc, this.MKokuho.getKokuhozei0());
            zatuFrm.ShowDialog(this);
            if (zatuFrm.DataChanged == DataChanged.ChangeEnter)
            {
                fileSave = DataChanged.Changed;
            }
            calcSyotokuJuminKokuho();
            setReadOnlyTextBoxValue();
        }

        /// <summary>
        /// 住民税 イベント
        /// </summary>
        private void cmndJyuminZei(object sender, EventArgs e)
        {
            // Shows the shared resident-tax form, whose figures were already computed by the last
            // calcSyotokuJuminKokuho.
            this.MJyumin.ShowDialog(this);
        }

        /// <summary>
        /// 国保 イベント
        /// </summary>
        private void cmndKokuhoZei(object sender, EventArgs e)
        {
            this.MKokuho.ShowDialog(this);
        }

        /// <summary>
        /// 確定申告書第二表 イベント
        /// </summary>
        private void cmndSinkokuB(object sender, EventArgs e)
        {
            // Opens a new form on the shared data; nothing is recalculated or marked changed
            // afterwards.
            FmSinkokuB sinkokuB = new FmSinkokuB(appSettings, mCalc);
            sinkokuB.ShowDialog(this);
        }

        /// <summary>
        /// 復興特別所得税にチャック イベント
        /// </summary>
        private void CbHukkoTokubetu_CheckedChanged(object sender, EventArgs e)
        {
            // Any toggle counts as an edit, even one that restores the earlier state.
            fileSave = DataChanged.Changed;
            mCalc.setHukkoTokubetu(CbHukkoTokubetu.Checked);
            calcSyotokuJuminKokuho();
            setReadOnlyTextBoxValue();
        }

        /// <summary>
        /// ラジオボタン 年齢計算 ラジオボタン イベント
        /// </summary>
        private void RbAge75_CheckedChanged(object sender, EventArgs e)
        {
            this.RbAge_CheckedChanged();
        }

        private void RbAge65_CheckedChanged(object sender, EventArgs e)
        {
            this.RbAge_CheckedChanged();
        }

        private void RbAge40_CheckedChanged(object sender, EventArgs e)
        {
            this.RbAge_CheckedChanged();
        }

        private void RbAgeElse_CheckedChanged(object sender, EventArgs e)
        {
            this.RbAge_CheckedChanged();
        }

        /// <summary>
        /// Does not use the sender: it scans rbAge for the checked button and applies that Age,
        /// then recalculates. If no button is checked, nothing is changed or marked dirty.
        /// </summary>
        private void RbAge_CheckedChanged()
        {
            for (int i = 0; i < this.rbAge.Length; ++i)
            {
                if (this.rbAge[i].radioButton.Checked)
                {
                    this.mCalc.setAge(this.rbAge[i].ageD);
                    this.fileSave = DataChanged.Changed;
                    this.calcSyotokuJuminKokuho();
                    this.setReadOnlyTextBoxValue();
                }
            }
        }

        /// <summary>
        /// 雑損控除 テキストボックス イベント
        /// </summary>
        private void TbKojyoZatuson_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbKojyoZatuson);
            calcSyotokuJuminKokuho();
            setReadOnlyTextBoxValue();
        }

        /// <summary>
        /// On leaving, the box is rewritten from mCalc's getter, so the shown text takes the
        /// calculator's form of the value.
        /// </summary>
        private void TbKojyoZatuson_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbKojyoZatuson);
        }

        /// <summary>
        /// 医療費控除 テキストボックス イベント
        /// </summary>
        private void TbKojyoIryo_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbKojyoIryo);
            calcSyotokuJuminKokuho();
            setReadOnlyTextBoxValue();
        }

        private void TbKojyoIryo_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbKojyoIryo);
        }

        /// <summary>
        /// 社会保険料控除 テキストボックス イベント
        /// </summary>
        private void TbKojyoSyakai_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbKojyoSyakai);
            calcSyotokuJuminKokuho();
            setReadOnlyTextBoxValue();
        }

        private void TbKojyoSyakai_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbKojyoSyakai);
        }

        /// <summary>
        /// 生命保険料控除 テキストボックス イベント
        /// </summary>
        private void TbKojyoSeme_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbKojyoSeme);
            calcSyotokuJuminKokuho();
            setReadOnlyTextBoxValue();
        }

        private void TbKojyoSeme_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbKojyoSeme);
        }

        /// <summary>
        /// 地震保険料控除 テキストボックス イベント
        /// </summary>
        private void TbKojyoJisin_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbKojyoJisin);
            calcSyotokuJuminKokuho();
            setReadOnlyTextBoxValue();
        }

        private void TbKojyoJisin_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbKojyoJisin);
        }

        /// <summary>
        /// 寄付金控除 テキストボックス イベント
        /// </summary>
        private void TbKojyoKihu_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbKojyoKihu);
            calcSyotokuJuminKokuho();
            setReadOnlyTextBoxValue();
        }

        private void TbKojyoKihu_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbKojyoKihu);
        }

        /// <summary>
        /// 配偶者控除 テキストボックス イベント
        /// </summary>
        private void TbKojyoHaigu_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbKojyoHaigu);
            calcSyotokuJuminKokuho();
            setReadOnlyTextBoxValue();
        }

        private void TbKojyoHaigu_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbKojyoHaigu);
        }

        /// <summary>
        /// 扶養控除 テキストボックス イベント
        /// </summary>
        private void TbKojyoHuyo_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbKojyoHuyo);
            calcSyotokuJuminKokuho();
            setReadOnlyTextBoxValue();
        }

        private void TbKojyoHuyo_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbKojyoHuyo);
        }

        /// <summary>
        /// 住宅借入金控除 テキストボックス イベント
        /// </summary>
        private void TbJyutakuKariireKojyo_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbJyutakuKariireKojyo);
            calcSyotokuJuminKokuho();
            setReadOnlyTextBoxValue();
        }

        private void TbJyutakuKariireKojyo_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbJyutakuKariireKojyo);
        }

        /// <summary>
        /// 政党等寄付金控除 テキストボックス イベント
        /// </summary>
        private void TbSeitoKihuKojyo_TextChanged(object sender, EventArgs e)
        {
            getTextBoxValue(TbSeitoKihuKojyo);
            calcSyotokuJuminKokuho();
            setReadOnlyTextBoxValue();
        }

        private void TbSeitoKihuKojyo_Leave(object sender, EventArgs e)
        {
            setTextBoxValue(TbSeitoKihuKojyo);
        }

        /// <summary>
        /// ラジオボタンのハンドラを外す処理
        /// </summary>
        private void resetRadioSwEventFunction()
        {
            CbHukkoTokubetu.CheckedChanged -= new EventHandler(CbHukkoTokubetu_CheckedChanged);
            for (int i = 0; i < this.rbAge.Length; ++i)
            {
                this.rbAge[i].radioButton.CheckedChanged -= this.rbAge[i].eventFunction;
            }
        }

        /// <summary>
        /// ラジオボタンのハンドラをあてる処理
        /// </summary>
        private void setRadioSwEventFunction()
        {
            // Uses the delegates stored in rbAge so that resetRadioSwEventFunction can remove the
            // same handlers.
            for (int i = 0; i < this.rbAge.Length; ++i)
            {
                this.rbAge[i].radioButton.CheckedChanged += this.rbAge[i].eventFunction;
            }
            CbHukkoTokubetu.CheckedChanged += new EventHandler(CbHukkoTokubetu_CheckedChanged);
        }

        /// <summary>
        /// テキストボックスを計算クラスから取得してセットする処理
        /// 計算・住民・国民で使用する
        /// </summary>
        private void setAllTextBoxValue()
        {
            // Refreshes every box, editable ones included, from its getter; used after a load and
            // after the salary dialog.
            for (int i = 0; i < intTextBox.Length; ++i)
            {
                intTextBox[i].setValue();
            }
        }

        /// <summary>
        /// テキストボックスを計算クラスから取得してセットする処理
        /// </summary>
        private void setTextBoxValue(TextBox text_box)
        {
            // Only the first entry with a matching TextBox reference is refreshed; a box not in
            // the table is ignored.
            for (int i = 0; i < intTextBox.Length; ++i)
            {
                if (intTextBox[i].tb == text_box)
                {
                    intTextBox[i].setValue();
                    break;
                }
            }
        }

        /// <summary>
        /// テキストボックスに入力された値を計算クラスにセットする内部処理
        /// </summary>
        private void getTextBoxValue(TextBox text_box)
        {
            // Marked changed before the lookup, so even a box missing from the table flags the
            // file.
            this.fileSave = DataChanged.Changed;
            for (int i = 0; i < intTextBox.Length; ++i)
            {
                if (intTextBox[i].tb == text_box)
                {
                    // Runs the entry's setter on the box's current text; how unparsable text is
                    // handled is left to MainTextBoxInt.
                    intTextBox[i].getValue();
                    break;
                }
            }
        }

        /// <summary>
        /// ReadOnlyの時の テキストボックスを計算クラスから取得してセットする処理
        /// 計算・住民・国民で使用する
        /// </summary>
        private void setReadOnlyTextBoxValue()
        {
            // Skips editable boxes so recalculation does not overwrite what the user is typing;
            // those are rewritten only on Leave or by setAllTextBoxValue.
            for (int i = 0; i < intTextBox.Length; ++i)
            {
                if (intTextBox[i].tb.ReadOnly)
                {
                    intTextBox[i].setValue();
                }
            }
        }

        /// <summary>
        /// ラジオボタンを計算クラスから取得してセットする処理
        /// </summary>
        private void displayEventRadioSw()
        {
            // Must run while the handlers are detached, or this assignment and the one below would
            // count as user edits.
            CbHukkoTokubetu.Checked = mCalc.getHukkoTokubetu();
            for (int i = 0; i < this.rbAge.Length; ++i)
            {
                // Checks the first button whose Age equals the calculator's; if none matches, the
                // buttons are left as they were.
                if (this.mCalc.getAge() == this.rbAge[i].ageD)
                {
                    this.rbAge[i].radioButton.Checked = true;
                    break;
                }
            }
        }

        /// <summary>
        /// 計算・住民・国民で使用する
        /// </summary>
        private void calcSyotokuJuminKokuho()
        {
            if (mCalc.GetAllSyotoku() == Calculation.Syotoku.REAL) // 所得の入力がある
            {
                // The income step runs first because the income tax and the resident-tax and
                // health-insurance steps below are handed mCalc after it has been updated.
                this.mCalc.SyotokuSaikeisani2020();
                this.mCalc.CalcSyotokuzei();// 所得税

                // Resident tax and health insurance receive both appSettings and mCalc, so they
                // work from the income tax just computed.
                this.MJyumin.CalcJyuminzei(appSettings, mCalc);// 住民計算

                this.MKokuho.CalcKokuhozei(appSettings, mCalc);//国民健康保険料計算
            }
            else
            {
                // Without real income, every group of results is reset, along with both sub-forms,
                // so no stale figures stay on screen.
                this.mCalc.InitSyotokuTotal();
                this.mCalc.InitSyotokuKojo();
                this.mCalc.InitSyotokuBase();
                this.mCalc.InitSyotokuZei();
                this.mCalc.InitSyotokuSinkoku();

                this.mCalc.InitSyotokuTyoseiKojo();// 2020 調整控除

                this.MJyumin.InitVariable();
                this.MKokuho.initVariable();
            }
        }

        /// <summary>
        /// xml2を読み外部ファイルのConfigクラスにセットする処理
        /// </summary>
        private void readXml2andCopySetting()
        {
            // The flag is cleared before the read, so a failing dataset file is tried only once
            // for each load. An error is shown, and the income lists keep whatever state they
            // had.
            if (this.appSettings.ReqXml2Read) // xml読み出し要求が有る時処理をする
            {
                this.appSettings.ReqXml2Read = false;
                // The dataset file name is derived from the main file's path by the calculator.
                string xml2FileName = this.mCalc.GetDatasetFileName(this.startFileIni);
                try
                {
                    // 集計リストを読む
                    this.dsSyuzenhi.Clear();
                    this.dsSyuzenhi.ReadXml(xml2FileName);
                    // A bad cast or missing row in any of these copy steps throws into the catch
                    // below; lists copied before the failure keep their new contents.
                    this.copyXml2SyuzentoSetting();
                    this.copyXml2ZappitoSetting();
                    this.copyXml2HaitotoSetting();
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, "ファイルのロードに失敗しました", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Copies DtSyuzenhi rows into the property income list that SetDsFudSyuzen creates for the
        /// row count. The loop runs up to the count that SetDsFudSyuzen returns, and row and list
        /// positions advance together.
        /// </summary>
        private void copyXml2SyuzentoSetting()
        {
            int ixRowSyuzen = 0;
            int dataCountSyuzen = this.dsSyuzenhi.DtSyuzenhi.Rows.Count;
            int itemCountSyuzen = this.appSettings.SetDsFudSyuzen(dataCountSyuzen); // 不動産 集計のインスタンス生成
            if (itemCountSyuzen > 0)
            {
                for (int ix = 0; ix < itemCountSyuzen; ix++)
                {
                    //ONOFF
                    if (this.dsSyuzenhi.DtSyuzenhi[ixRowSyuzen][(int)TATE_SYUZEN.ONOFF] == System.DBNull.Value)
                    {
                        this.appSettings.DsFudSyuzen[ix].On = null; // ONOFF
                    }
                    else
                    {
                        this.appSettings.DsFudSyuzen[ix].On = (bool?)this.dsSyuzenhi.DtSyuzenhi[ixRowSyuzen][(int)TATE_SYUZEN.ONOFF];
                    }

                    // NAME
                    if (this.dsSyuzenhi.DtSyuzenhi[ixRowSyuzen][(int)TATE_SYUZEN.NAME] == System.DBNull.Value)
                    {
                        this.appSettings.DsFudSyuzen[ix].Item = null; // 名前
                    }
                    else
                    {
                        this.appSettings.DsFudSyuzen[ix].Item = (string)this.dsSyuzenhi.DtSyuzenhi[ixRowSyuzen][(int)TATE_SYUZEN.NAME];
                    }

                    //AMOUNT
                    if (this.dsSyuzenhi.DtSyuzenhi[ixRowSyuzen][(int)TATE_SYUZEN.AMOUNT] == System.DBNull.Value || this.dsSyuzenhi.DtSyuzenhi[ixRowSyuzen][(int)TATE_SYUZEN.AMOUNT] == null)
                    {
                        this.appSettings.DsFudSyuzen[ix].Price = null; // 金額
                    }
                    else
                    {
                        this.appSettings.DsFudSyuzen[ix].Price = (int?)this.dsSyuzenhi.DtSyuzenhi[ixRowSyuzen][(int)TATE_SYUZEN.AMOUNT];
                    }

                    ixRowSyuzen += 1;
                }
            }
        }

        /// <summary>
        /// Copies DtZappi rows into the miscellaneous income list, mapping DBNull to null field by
        /// field; here the loop runs over the table's row count.
        /// </summary>
        private void copyXml2ZappitoSetting()
        {
            int ixRowZappi = 0;
            int dataCountZappi = this.dsSyuzenhi.DtZappi.Rows.Count;
            if (this.appSettings.SetDsFudZappi(dataCountZappi) > 0) // 雑 集計のインスタンス生成
            {
                for (int ix = 0; ix < dataCountZappi; ix++)
                {
                    //ONOFF
                    if (this.dsSyuzenhi.DtZappi[ixRowZappi][(int)TATE_ZAPPI.ONOFF] == System.DBNull.Value)
                    {
                        this.appSettings.DsFudZappi[ix].On = null; // ONOFF
                    }
                    else
                    {
                        this.appSettings.DsFudZappi[ix].On = (bool?)this.dsSyuzenhi.DtZappi[ixRowZappi][(int)TATE_ZAPPI.ONOFF];
                    }

                    // NAME
                    if (this.dsSyuzenhi.DtZappi[ixRowZappi][(int)TATE_ZAPPI.NAME] == System.DBNull.Value)
                    {
                        this.appSettings.DsFudZappi[ix].Item = null; // 名前
                    }
                    else
                    {
                        this.appSettings.DsFudZappi[ix].Item = (string)this.dsSyuzenhi.DtZappi[ixRowZappi][(int)TATE_ZAPPI.NAME];
                    }

                    //AMOUNT
                    if (this.dsSyuzenhi.DtZappi[ixRowZappi][(int)TATE_ZAPPI.AMOUNT] == System.DBNull.Value || this.dsSyuzenhi.DtZappi[ixRowZappi][(int)TATE_ZAPPI.AMOUNT] == null)
                    {
                        this.appSettings.DsFudZappi[ix].Price = null; // 金額
                    }
                    else
                    {
                        this.appSettings.DsFudZappi[ix].Price = (int?)this.dsSyuzenhi.DtZappi[ixRowZappi][(int)TATE_ZAPPI.AMOUNT];
                    }

                    // ALLOCATION
                    if (this.dsSyuzenhi.DtZappi[ixRowZappi][(int)TATE_ZAPPI.ALLOCATION] == System.DBNull.Value || this.dsSyuzenhi.DtZappi[ixRowZappi][(int)TATE_ZAPPI.ALLOCATION] == null)
                    {
                        this.appSettings.DsFudZappi[ix].Percent = null; // 割合
                    }
                    else
                    {
                        // Unboxing needs the cell to hold a short; any other stored type throws
                        // InvalidCastException.
                        this.appSettings.DsFudZappi[ix].Percent = (short)this.dsSyuzenhi.DtZappi[ixRowZappi][(int)TATE_ZAPPI.ALLOCATION];
                    }

                    ixRowZappi += 1;
                }
            }
        }

        /// <summary>
        /// Copies DtHaito rows into the dividend list, with DBNull or null cells becoming null for
        /// each of the four columns.
        /// </summary>
        private void copyXml2HaitotoSetting()
        {
            int ixRowHaito = 0;
            int dataCountHaito = this.dsSyuzenhi.DtHaito.Rows.Count;
            if (this.appSettings.SetDsHaito(dataCountHaito) > 0) // 配当 集計のインスタンス生成
            {
                for (int ix = 0; ix < dataCountHaito; ix++)
                {
                    // NAME
                    if (this.dsSyuzenhi.DtHaito[ixRowHaito][(int)TATE_HAITO.NAME] == System.DBNull.Value)
                    {
                        this.appSettings.DsHaito[ix].Item = null; // 名前
                    }
                    else
                    {
                        this.appSettings.DsHaito[ix].Item = (string)this.dsSyuzenhi.DtHaito[ixRowHaito][(int)TATE_HAITO.NAME];
                    }

                    //ALL
                    if (this.dsSyuzenhi.DtHaito[ixRowHaito][(int)TATE_HAITO.ALL] == System.DBNull.Value || this.dsSyuzenhi.DtHaito[ixRowHaito][(int)TATE_HAITO.ALL] == null)
                    {
                        this.appSettings.DsHaito[ix].All = null; // 総合
                    }
                    else
                    {
                        this.appSettings.DsHaito[ix].All = (int?)this.dsSyuzenhi.DtHaito[ixRowHaito][(int)TATE_HAITO.ALL];
                    }

                    //SYOTOKUZEI
                    if (this.dsSyuzenhi.DtHaito[ixRowHaito][(int)TATE_HAITO.SYOTOKUZEI] == System.DBNull.Value || this.dsSyuzenhi.DtHaito[ixRowHaito][(int)TATE_HAITO.SYOTOKUZEI] == null)
                    {
                        this.appSettings.DsHaito[ix].Syotokuzei = null; // 所得税
                    }
                    else
                    {
                        this.appSettings.DsHaito[ix].Syotokuzei = (int?)this.dsSyuzenhi.DtHaito[ixRowHaito][(int)TATE_HAITO.SYOTOKUZEI];
                    }

                    //JYUMINZEI
                    if (this.dsSyuzenhi.DtHaito[ixRowHaito][(int)TATE_HAITO.JYUMINZEI] == System.DBNull.Value || this.dsSyuzenhi.DtHaito[ixRowHaito][(int)TATE_HAITO.JYUMINZEI] == null)
                    {
                        this.appSettings.DsHaito[ix].Juminzei = null; // 住民税
                    }
                    else
                    {
                        this.appSettings.DsHaito[ix].Juminzei = (int?)this.dsSyuzenhi.DtHaito[ixRowHaito][(int)TATE_HAITO.JYUMINZEI];
                    }

                    ixRowHaito += 1;
                }
            }
        }

        /// <summary>
        /// タイトルバー表示処理
        /// ファイル名 + (令和2年) を表示
        /// </summary>
        private string makeTitleBar()
        {
            string ret = "確定申告と住民税国保 ";
            if (!string.IsNullOrEmpty(this.startFileIni))
            {
                string fileName = Path.GetFileName(this.startFileIni);
                ret += fileName;
                ret += this.makeWarekiYear(fileName);
            }
            return ret;
        }
        /// <summary>
        /// 西暦を和暦に変換する
        /// </summary>
        private string makeWarekiYear(string file_name)
        {
            string wareki = "";
            string pattern = @"20\d\d";
            
            foreach (Match m in Regex.Matches(file_name, pattern))
            {
                int val;
                if (int.TryParse(m.Value, System.Globalization.NumberStyles.AllowThousands, null, out val))
                {
                    if (val > REIWA_0)
                    {
                        val -= REIWA_0;
                        wareki = "(令和" + val.ToString() + "年)";
                    }
                    else if (val > 2000)
                    {
                        val -= HEISEI_0;
                        wareki = "(平成" + val.ToString() + "年)";
                    }
                }
            }
            return wareki;
        }

        /// <summary>
        /// ファイルを閉じる時と開くとき変更があったら確認と保存
        /// 
        /// 返事の値と保存メッセージの返事が必要
        ///   返事 YES NO CANCEL 強制はオプションで指示
        ///   ファイルを開いている  ない
        ///   保存メッセージ OK NG NON CANCEL
        ///   ファイル 例外NG OK NONチェックボックス
        ///   
        ///   
        /// </summary>
        private FILE_SAVE changeAskSaveFile()
        {
            // Stays nonChange when there are no pending changes, so nothing is asked.
            FILE_SAVE ret = FILE_SAVE.nonChange;
            if (this.fileSave == DataChanged.Changed)
            {
                if (!string.IsNullOrEmpty(this.startFileIni))
                {
                    // A current file whose name holds a year before 2020 is never written: the
                    // change flag is cleared without any prompt and the caller goes on.
                    if (this.checkOldFileName(this.startFileIni)) // 2019ファイル
                    {
                        this.fileSave = DataChanged.NoChanged;
                        ret = FILE_SAVE.old2019;
                    }
                    else
                    {
                        DialogResult result = MessageBox.Show("ファイルを上書きしますか？", "質問", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        switch (result)
                        {
                            case DialogResult.Yes:
                                try
                                {
                                    // Overwrites the current file in place; on failure the change
                                    // flag stays set and oldNG stops the caller.
                                    this.writeDataToXml(this.startFileIni); // ファイルを保存
                                    this.writeStartIniFile(); // 起動前にファイル名を保存
                                    this.fileSave = DataChanged.NoChanged;
                                    ret = FILE_SAVE.oldOK;
                                }
                                catch (Exception exc)
                                {
                                    System.Windows.Forms.MessageBox.Show(exc.Message, "ファイルのセーブに失敗しました", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                    ret = FILE_SAVE.oldNG;
                                }
                                break;
                            case DialogResult.No:
                                // Choosing not to save discards the pending changes by clearing
                                // the flag.
                                this.fileSave = DataChanged.NoChanged;
                                ret = FILE_SAVE.oldNon;
                                break;
                            case DialogResult.Cancel:
                                ret = FILE_SAVE.oldCancel;
                                break;
                        }
                    }
                }
                else
                {
                    // With no current file, Yes leads to a save dialog for a new name rather than
                    // an overwrite.
                    DialogResult result = MessageBox.Show("ファイルを上書きしますか？", "質問", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    switch (result)
                    {
                        case DialogResult.Yes:
                            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                            this.setFileDialog(null, saveFileDialog1);
                            switch (saveFileDialog1.ShowDialog())
                            {
                                case DialogResult.OK:
                                    // A name holding a year before 2020 is refused with a message;
                                    // nothing is written and newYesOk2019 stops the caller.
                                    if (this.checkOldFileMessage(saveFileDialog1.FileName)) // 2019ファイル
                                    {
                                        ret = FILE_SAVE.newYesOk2019;
                                        break;
                                    }
                                    try
                                    {
                                        this.writeDataToXml(saveFileDialog1.FileName); // ファイルを保存
                                        // The new name becomes the current file only after the
                                        // write succeeds.
                                        this.startFileIni = saveFileDialog1.FileName;
                                        this.writeStartIniFile(); // 起動前にファイル名を保存
                                        this.fileSave = DataChanged.NoChanged;
                                        ret = FILE_SAVE.newYesOkElseOK;
                                    }
                                    catch (Exception exc)
                                    {
                                        System.Windows.Forms.MessageBox.Show(exc.Message, "ファイルのセーブに失敗しました", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                        ret = FILE_SAVE.newYesOkElseNG;
                                    }
                                    break;
                                // Cancelling the save dialog stops the caller; any other dialog
                                // result leaves ret at nonChange.
                                case DialogResult.Cancel:
                                    ret = FILE_SAVE.newYesCancel;
                                    break;
                            }
                            break;
                        case DialogResult.No:
                            this.fileSave = DataChanged.NoChanged;
                            ret = FILE_SAVE.newNon;
                            break;
                        case DialogResult.Cancel:
                            ret = FILE_SAVE.newCancel;
                            break;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// 2019以前のファイルの処理
        /// </summary>
        /// <param name="full_path"></param>
        /// <returns></returns>
        private bool checkOldFileMessage(string full_path)
        {
            bool ret = false;
            if (this.checkOldFileName(full_path))
            {
                System.Windows.Forms.MessageBox.Show("2019以前のファイルは、セーブできません", "2020以降用です", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// True if any "20dd" run in the file name, not its folder, is below 2020; for example,
        /// "tax2019_2025.xml" is old because of its 2019 run, while "tax2025.xml" is not.
        /// </summary>
        private bool checkOldFileName(string full_path)
        {
            bool ret = false;
            string pattern = @"20\d\d";
            int val;

            foreach (Match m in Regex.Matches(Path.GetFileName(full_path), pattern))
            {
                if (int.TryParse(m.Value, System.Globalization.NumberStyles.AllowThousands, null, out val))
                {
                    if (val < 2020)
                    {
                        ret = true;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 設定読み込み XML
        /// </summary>
        private void readDataFromXml(string file)
        {
            // Reads UTF-8 without a BOM and replaces appSettings with a new object; a parse error
            // throws to readSaveFile.
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            using (StreamReader sr = new StreamReader(file,
                new System.Text.UTF8Encoding(false)))
            {
                appSettings = (Settings)serializer.Deserialize(sr);
            }
        }

        /// <summary>
        /// 設定書き込み XML
        /// </summary>
        private void writeDataToXml(string file)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            // Passing false overwrites any existing file instead of appending; the text is UTF-8
            // without a BOM.
            using (StreamWriter sw = new StreamWriter(file, false,
                new System.Text.UTF8Encoding(false)))
            {
                serializer.Serialize(sw, appSettings);
            }
        }

        /// <summary>
        /// 起動時に読むファイル名をstart.iniに保存
        /// </summary>
        private void writeStartIniFile()
        {
            // Written next to the executable and read by getSaveFileFullPath on the next start.
            string startFile = AppDomain.CurrentDomain.BaseDirectory + Main.START_FILE_NAME; // 起動時のフルパスファイル名
            try
            {
                // startFile.iniにファイル名を書く
                using (StreamWriter sw = new StreamWriter(startFile, false, Encoding.GetEncoding("Shift_JIS")))
                {
                    sw.WriteLine(startFileIni);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
