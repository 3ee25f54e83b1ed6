/*
 * Edits a rental-income statement, keeping derived totals in step as the user types. The
 * constructor copies each stored amount from Settings into its own one-element int? array and
 * pairs it with its text box in a FudosanTextBoxInt entry; the same array object is held by both
 * the form and the entry, so a value read from a box lands in the slot the calc methods use. Every
 * edit runs the calc chain (rent to rental fee, income, expenses, then income amount) and then
 * refreshes the read-only boxes. Two grids hold itemised repair and misc costs, with the last row
 * reserved for new input. Enter writes everything back to Settings and Calculation; Compare works
 * on Calculation and restores it before showing the dialog.
 */
using System.Windows.Forms;
using static KauteiShinkoku.utility;

namespace KauteiShinkoku {
	public partial class FormF : Form {
		/// <summary>
		/// Column indexes of dataGridView1, matching the order of the columns added in the designer
		/// (check box, item, amount).
		/// </summary>
		private enum SyuzenRetu {
			ONOFF = 0,
			NAME = 1,
			AMOUNT = 2
		}
		/// <summary>
		/// Column indexes of dataGridView2; ALLOCATION is the percentage column that scales each
		/// amount in calcFudosanKehiZappi.
		/// </summary>
		private enum ZappiRetu {
			ONOFF = 0,
			NAME = 1,
			AMOUNT = 2,
			ALLOCATION = 3
		}
		//データグリッドビューツール（DataGridViewEx.csにより必要）
		private DataGridViewBaseTool dgvTool = new DataGridViewBaseTool();
		/// <summary>
		/// Starts as NoChanged, becomes Changed on any edit to a box, grid cell, row order or the
		/// check box, and becomes ChangeEnter only when Enter is pressed after a change; it is
		/// public so code outside the form can read it.
		/// </summary>
		public DataChanged DataChanged;
		//必要経費他(DataGridView1または2と整合性ビットをとる）
		//テキストボックスの数に合わせる
		int?[] inFudosan = new int?[1];	//不動産収入金額（合計欄）
		/// <summary>
		/// The rent rows are paired by index: calcFudosanYatin multiplies yatinN by yatinTukiN for
		/// N = 0 to 2.
		/// </summary>
		int?[] yatin0 = new int?[1];		//(家賃・月数1)
		int?[] yatin1 = new int?[1];		//(家賃・月数2)
		int?[] yatin2 = new int?[1];		//(家賃・月数3)
		int?[] yatinTuki0 = new int?[1];	//(家賃・金額1)
		int?[] yatinTuki1 = new int?[1];	//(家賃・金額2)
		int?[] yatinTuki2 = new int?[1];	//(家賃・金額3)
		int?[] fudInTintai = new int?[1];	//賃貸料
		int?[] fudInRekin = new int?[1];	//礼金
		int?[] fudInMegi = new int?[1];		//名義書換
		int?[] fudKehiKyuryo = new int?[1];	//給与賃金
		int?[] fudKehiGenka = new int?[1];	//減価償却
		int?[] fudKehiKasidaore = new int?[1];	//貸倒
		int?[] fudKehiJidai = new int?[1];	//地代家賃
		int?[] fudKehiKariire = new int?[1];	//借入金利子
		int?[] fudKehiSoze = new int?[1];	//租税公課
		int?[] fudKehiSonpo = new int?[1];	//損害保険料
		int?[] fudInSubTotal = new int?[1];	//収入金額小計
		int?[] fudKehiSyuzen = new int?[1];	//修繕費(修繕費所得内訳書）
		int?[] fudKehiZappi = new int?[1];	//雑費
		int?[] fudKehiSubTotal = new int?[1];	//経費小計
		int?[] fudKehiTotal = new int?[1];	//経費合計
		int?[] tmpSyotokuFudosan = new int?[1];	//所得金額
		/// <summary>
		/// Read when the form opens and written back only in cmndEnter.
		/// </summary>
		private Settings fSetting;
		/// <summary>
		/// Supplies the stored income amount and include flag, and is borrowed and put back by
		/// cmndCompare for the tax comparison.
		/// </summary>
		private Calculation fCalc;
		//テキストボックスと配列要素の紐付け用クラスの配列
		private FudosanTextBoxInt[] intTextBox;
		/// <summary>
		/// Both arguments are kept by reference, so cmndEnter updates the caller's own Settings and
		/// Calculation objects.
		/// </summary>
		public FormF(Settings settings, Calculation calculation)
		{
			fSetting = settings;
			fCalc = calculation;
			// Has to run before intTextBox is built, because the entries take the text box fields,
			// which are null until InitializeComponent assigns them.
			InitializeComponent();
			//不動産収入金収支内訳書変数の配列への格納（フォームから移動）
			inFudosan[0] = fSetting.InFudosan;
			yatin0[0] = fSetting.Yatin0;
			yatin1[0] = fSetting.Yatin1;
			yatin2[0] = fSetting.Yatin2;
			yatinTuki0[0] = fSetting.YatinTuki0;
			yatinTuki1[0] = fSetting.YatinTuki1;
			yatinTuki2[0] = fSetting.YatinTuki2;
			fudInTintai[0] = fSetting.FudInTintai;
			fudInRekin[0] = fSetting.FudInRekin;
			fudInMegi[0] = fSetting.FudInMegi;
			fudKehiKyuryo[0] = fSetting.FudKehiKyuryo;
			fudKehiGenka[0] = fSetting.FudKehiGenka;
			fudKehiKasidaore[0] = fSetting.FudKehiKasidaore;
			fudKehiJidai[0] = fSetting.FudKehiJidai;
			fudKehiKariire[0] = fSetting.FudKehiKariire;
			fudKehiSoze[0] = fSetting.FudKehiSoze;
			fudKehiSonpo[0] = fSetting.FudKehiSonpo;
			// Subtotals and the repair and misc sums are not stored in Settings; they start empty
			// and FormF_Load recomputes them from the entered values and the grids.
			fudInSubTotal[0] = null;
			fudKehiSyuzen[0] = null;
			fudKehiZappi[0] = null;
			fudKehiSubTotal[0] = null;
			fudKehiTotal[0] = null;
			// The income amount below comes from Calculation, but FormF_Load recomputes it with
			// calcFudosanSyotoku before it is shown, so the box shows the form's own figure.
			// Entries with a null handler are the seven ReadOnly result boxes, which
			// setReadOnlyTextBoxValue refreshes after every recalculation.
			DataChanged = DataChanged.NoChanged;
			//所得それぞれを格納
			tmpSyotokuFudosan[0] = fCalc.getSyotokuFudosanNull();
			//テキストボックス配列を生成
			//tb, Leave or textchanged,内容, int?[]のみN/A
			intTextBox = new FudosanTextBoxInt[]{
				new FudosanTextBoxInt(TbYatin0,TbYatin0_TextChanged,yatin0,false),
				new FudosanTextBoxInt(TbYatin1,TbYatin1_TextChanged,yatin1,false),
				new FudosanTextBoxInt(TbYatin2,TbYatin2_TextChanged,yatin2,false),
				new FudosanTextBoxInt(TbYatinTuki0,TbYatinTuki0_TextChanged,yatinTuki0,true),
				new FudosanTextBoxInt(TbYatinTuki1,TbYatinTuki1_TextChanged,yatinTuki1,true),
				new FudosanTextBoxInt(TbYatinTuki2,TbYatinTuki2_TextChanged,yatinTuki2,true),
				new FudosanTextBoxInt(TbSyotokuFudosan,null,tmpSyotokuFudosan,false),
				new FudosanTextBoxInt(TbFudInTintai,TbFudInTintai_TextChanged,fudInTintai,false),
				new FudosanTextBoxInt(TbFudInRekin,TbFudInRekin_TextChanged,fudInRekin,false),
				new FudosanTextBoxInt(TbFudInMegi,TbFudInMegi_TextChanged,fudInMegi,false),
				new FudosanTextBoxInt(TbFudInSubTotal,null,fudInSubTotal,false),
				new FudosanTextBoxInt(TbInFudosan,null,inFudosan,false),
				new FudosanTextBoxInt(TbFudKehiKyuryo,TbFudKehiKyuryo_TextChanged,fudKehiKyuryo,false),
				new FudosanTextBoxInt(TbFudKehiGenka,TbFudKehiGenka_TextChanged,fudKehiGenka,false),
				new FudosanTextBoxInt(TbFudKehiKasidaore,TbFudKehiKasidaore_TextChanged,fudKehiKasidaore,false),
				new FudosanTextBoxInt(TbFudKehiJidai,TbFudKehiJidai_TextChanged,fudKehiJidai,false),
				new FudosanTextBoxInt(TbFudKehiKariire,TbFudKehiKariire_TextChanged,fudKehiKariire,false),
				new FudosanTextBoxInt(TbFudKehiSoze,TbFudKehiSoze_TextChanged,fudKehiSoze,false),
				new FudosanTextBoxInt(TbFudKehiSonpo,TbFudKehiSonpo_TextChanged,fudKehiSonpo,false),
				new FudosanTextBoxInt(TbFudKehiSyuzen,null ,fudKehiSyuzen,false),
				new FudosanTextBoxInt(TbFudKehiZappi,null ,fudKehiZappi,false),
				new FudosanTextBoxInt(TbFudKehiSubTotal,null ,fudKehiSubTotal,false),
				new FudosanTextBoxInt(TbFudKehiTotal,null ,fudKehiTotal,false)
			};
		}

		/// <summary>
		/// The order matters: grids are filled first so the repair and misc sums can be taken from
		/// them, then income, expenses and income amount, then the boxes. calcFudosanYatin is not
		/// run here, so a stored rental fee is kept even when the rent rows are empty.
		/// </summary>
		private void FormF_Load(object sender,System.EventArgs e)
		{
			dataGridView1.Columns[(int)SyuzenRetu.NAME].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridView1.Columns[(int)SyuzenRetu.AMOUNT].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			//データグリッド2のヘッダー
			dataGridView2.Columns[(int)ZappiRetu.NAME].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridView2.Columns[(int)ZappiRetu.AMOUNT].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridView2.Columns[(int)ZappiRetu.ALLOCATION].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			//修繕費のデータをフォームへ追加
			copySettingtoDGVSyuzen();
			copySettingtoDGVZappi();
			calcFudosanKehiSyuzen();
			calcFudosanKehiZappi();
			calcFudosanIn();
			calcFudosanKehi();
			// The include check box is set from Calculation before its CheckedChanged handler is
			// attached, so the initial value does not count as a change.
			calcFudosanSyotoku();

			//確定申告するのチェック
			cbKakuteiSinkoku.Checked = fCalc.getFudosanKakutei();
			//テキストボックスへ値のセット
			for (int a = 0; a < intTextBox.Length; a++) {
				intTextBox[a].setValue();
			}
			//データグリッドビューのイベント
			dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
			// Value-change handlers go on only after the grids were filled, so loading rows
			// neither marks the data changed nor triggers recalculation per cell.
			dataGridView2.CellValueChanged += new DataGridViewCellEventHandler(dataGridView2_CellValueChanged);
			cbKakuteiSinkoku.CheckedChanged += new System.EventHandler(this.changeValue);
		}

		//キー入力
		private void FormF_KeyPress(object sender,KeyPressEventArgs e)
		{
			// KeyPreview is on in the designer, so Escape reaches the form even while a text box
			// or grid has focus; Handled stops the key going further. Closing this way saves
			// nothing.
			if (e.KeyChar == (char)Keys.Escape) {
				e.Handled = true;
				Close();
			}
		}
		//比較
		private void cmndCompare(object sender,System.EventArgs e)
		{
			//色々バックアップ
			bool orgFudosanKakutei = fCalc.getFudosanKakutei();
			// These two values are put back after both runs, so the comparison leaves Calculation
			// as it was before the button was pressed.
			int? orgSyotokuFudosan = fCalc.getSyotokuFudosanNull();

			FmJyumin fj = new FmJyumin();
			FmKokuho fk = new FmKokuho();
			// The two tax forms are used only for their calculation methods and are never shown;
			// all three forms are disposed at the end.
			FmCmpHaito fch = new FmCmpHaito(FmCmpHaito.HIKAKU.FUDOSAN);
			//この時点でのフォームの値を計算ルーチンから転記
			fCalc.setSyotokuFudosanNull(tmpSyotokuFudosan[0]);

			//比較計算
			fCalc.setFudosanKakutei(true);		//含める
			// First run: the unsaved income amount from this form is counted. Only a REAL result
			// fills the with-income side of the dialog; for other results that side is left unset.
			Calculation.Syotoku fudsyo1 = fCalc.GetAllSyotoku();
			if (fudsyo1 == Calculation.Syotoku.REAL) {
				fCalc.SyotokuSaikeisani2020();
				fCalc.CalcSyotokuzei();
				fj.CalcJyuminzei(fSetting,fCalc);
				fk.CalcKokuhozei(fSetting,fCalc);
				fch.SetSyotokuzeiSuru(fCalc.getAllSyotokuzeiNull());
				fch.SetJuminzeiSuru(fj.getJyuminzeiNull());
				fch.SetKokuhozeiSuru(fk.getKokuhozeiNull());
				fch.SetNoAllNullSuru();
			}

			// When this income is left out, only the FLAG case with the rental result itself also
			// FLAG computes health insurance. In that case the grand total is forced to 0 first.
			// NULL leaves the "without" side of the dialog unset.
			fCalc.setFudosanKakutei(false);	//含めない
			// Second run, with this income left out, again using the form's provisional income
			// amount.
			Calculation.Syotoku fudsyo2 = fCalc.GetAllSyotoku();
			switch (fudsyo2) {
				case Calculation.Syotoku.FLAG:
					if (fCalc.GetFudosanSyotoku() == Calculation.Syotoku.FLAG) {
						fCalc.setSyotokuTotalJKNull(0);	//総合計を０にするため
						fk.CalcKokuhozei(fSetting,fCalc);
						fch.SetKokuhozeiSinai(fk.getKokuhozeiNull());
						fch.SetNoAllNullSinai();
					}
					break;
				case Calculation.Syotoku.REAL:
					fCalc.SyotokuSaikeisani2020();
					fCalc.CalcSyotokuzei();
					fj.CalcJyuminzei(fSetting,fCalc);
					fk.CalcKokuhozei(fSetting,fCalc);
					fch.SetSyotokuzeiSinai(fCalc.getAllSyotokuzeiNull());
					fch.SetJuminzeiSinai(fj.getJyuminzeiNull());
					fch.SetKokuhozeiSinai(fk.getKokuhozeiNull());
					fch.SetNoAllNullSinai();
					break;
				case Calculation.Syotoku.NULL:
					break;
			}

			//元に戻す
			fCalc.setFudosanKakutei(orgFudosanKakutei);
			// Restoring happens before the dialog opens, so nothing done in the dialog can see the
			// temporary values.
			fCalc.setSyotokuFudosanNull(orgSyotokuFudosan);
			//出力
			fch.ShowDialog(this);
			// Dispose follows ShowDialog because a form shown modally is not disposed when it
			// closes.
			fch.Dispose();
			fk.Dispose();
			fj.Dispose();
		}
		//決定
		private void cmndEnter(object sender,System.EventArgs e)
		{
			//ここで保存
			//修繕費内訳書反映
			if (DataChanged == DataChanged.Changed) {
				// ChangeEnter is set only from Changed, so pressing Enter without editing leaves
				// NoChanged.
				DataChanged = DataChanged.ChangeEnter;
			}

			// Only entered values are saved; subtotals, totals and the repair and misc sums are
			// recomputed from these and the grids next time the form opens.
			fSetting.InFudosan = inFudosan[0];
			fSetting.Yatin0 = yatin0[0];
			fSetting.Yatin1 = yatin1[0];
			fSetting.Yatin2 = yatin2[0];
			fSetting.YatinTuki0 = yatinTuki0[0];
			fSetting.YatinTuki1 = yatinTuki1[0];
			fSetting.YatinTuki2 = yatinTuki2[0];
			fSetting.FudInTintai = fudInTintai[0];
			fSetting.FudInRekin = fudInRekin[0];
			fSetting.FudInMegi = fudInMegi[0];
			fSetting.FudKehiKyuryo = fudKehiKyuryo[0];
			fSetting.FudKehiGenka = fudKehiGenka[0];
			fSetting.FudKehiKasidaore = fudKehiKasidaore[0];
			fSetting.FudKehiJidai = fudKehiJidai[0];
			fSetting.FudKehiKariire = fudKehiKariire[0];
			fSetting.FudKehiSoze = fudKehiSoze[0];
			fSetting.FudKehiSonpo = fudKehiSonpo[0];
			// The grid rows replace the stored repair and misc lists, including row order and rows
			// whose check box is off.
			copyDGVSyuzentoSetting();
			copyDGVZappitoSetting();
			// The include flag and the computed income amount go to Calculation last, then the
			// form closes.
			fCalc.setFudosanKakutei(cbKakuteiSinkoku.Checked);
			fCalc.setSyotokuFudosanNull(tmpSyotokuFudosan[0]);
			Close();
		}

		//取消
		private void cmndCancel(object sender,System.EventArgs e)
		{
			// Nothing was written to Settings or Calculation while editing, so closing discards
			// every change made in the form.
			Close();
		}
		//家賃のテキストボックスの内容が変更されたとき
		private void TbYatin0_TextChanged(object sender,System.EventArgs e)
		{
			// Reads the box into its array and marks the data changed, then recomputes rental fee,
			// income and income amount in that order, since each uses the result of the one
			// before.
			getTextBoxValue(TbYatin0);
			calcFudosanYatin();
			calcFudosanIn();
			calcFudosanSyotoku();
			//値のAssignによる二重呼び出し(計算値格納テキストボックスへの値挿入）をなくす
			setTextBoxValue(TbFudInTintai);
			// The rental fee box is editable, so setReadOnlyTextBoxValue skips it; it is rewritten
			// explicitly above to show the value calcFudosanYatin just computed.
			setReadOnlyTextBoxValue();
		}
		//LeaveイベントでerrMsg含めて文字表示
		private void TbYatin0_Leave(object sender,System.EventArgs e)
		{
			// During typing only the array is updated; the box text itself is rewritten from the
			// stored value when focus leaves.
			setTextBoxValue(TbYatin0);
		}
		//家賃のテキストボックスの内容が変更されたとき
		private void TbYatin1_TextChanged(object sender,System.EventArgs e)
		{
			getTextBoxValue(TbYatin1);
			calcFudosanYatin();
			calcFudosanIn();
			calcFudosanSyotoku();
			//値のAssignによる二重呼び出し(計算値格納テキストボックスへの値挿入）をなくす
			setTextBoxValue(TbFudInTintai);
			setReadOnlyTextBoxValue();
		}
		//LeaveイベントでerrMsg含めて文字表示
		private void TbYatin1_Leave(object sender,System.EventArgs e)
		{
			setTextBoxValue(TbYatin1);
		}
		//家賃のテキストボックスの内容が変更されたとき
		private void TbYatin2_TextChanged(object sender,System.EventArgs e)
		{
			getTextBoxValue(TbYatin2);
			calcFudosanYatin();
			calcFudosanIn();
			calcFudosanSyotoku();
			//値のAssignによる二重呼び出し(計算値格納テキストボックスへの値挿入）をなくす
			setTextBoxValue(TbFudInTintai);
			setReadOnlyTextBoxValue();
		}
		//LeaveイベントでerrMsg含めて文字表示
		private void TbYatin2_Leave(object sender,System.EventArgs e)
		{
			setTextBoxValue(TbYatin2);
		}
		//家賃のテキストボックスの内容が変更されたとき
		private void TbYatinTuki0_TextChanged(object sender,System.EventArgs e)
		{
			// The month boxes get no Leave handler in the designer, so their text is not rewritten
			// from the stored value when focus leaves.
			getTextBoxValue(TbYatinTuki0);
			calcFudosanYatin();
			calcFudosanIn();
			calcFudosanSyotoku();
			//値のAssignによる二重呼び出し(計算値格納テキストボックスへの値挿入）をなくす
			setTextBoxValue(TbFudInTintai);
			setReadOnlyTextBoxValue();
		}
		//家賃のテキストボックスの内容が変更されたとき
		private void TbYatinTuki1_TextChanged(object sender,System.EventArgs e)
		{
			getTextBoxValue(TbYatinTuki1);
			calcFudosanYatin();
			calcFudosanIn();
			calcFudosanSyotoku();
			//値のAssignによる二重呼び出し(計算値格納テキストボックスへの値挿入）をなくす
			setTextBoxValue(TbFudInTintai);
			setReadOnlyTextBoxValue();
		}
		//家賃のテキストボックスの内容が変更されたとき
		private void TbYatinTuki2_TextChanged(object sender,System.EventArgs e)
		{
			getTextBoxValue(TbYatinTuki2);
			calcFudosanYatin();
			calcFudosanIn();
			calcFudosanSyotoku();
			//値のAssignによる二重呼び出し(計算値格納テキストボックスへの値挿入）をなくす
			setTextBoxValue(TbFudInTintai);
			setReadOnlyTextBoxValue();
		}
		//賃貸料のテキストボックスの内容が変更されたとき
		private void TbFudInTintai_TextChanged(object sender,System.EventArgs e)
		{
			// Editing the fee directly keeps the typed value until a rent or month box changes,
			// because calcFudosanYatin then overwrites it with the rent product or null.
			getTextBoxValue(TbFudInTintai);
			calcFudosanIn();
			calcFudosanSyotoku();
			setReadOnlyTextBoxValue();
		}
		//LeaveイベントでerrMsg含めて文字表示
		private void TbFudInTintai_Leave(object sender,System.EventArgs e)
		{
			setTextBoxValue(TbFudInTintai);
		}
		//礼金のテキストボックスの内容が変更されたとき
		private void TbFudInRekin_TextChanged(object sender,System.EventArgs e)
		{
			getTextBoxValue(TbFudInRekin);
			calcFudosanIn();
			calcFudosanSyotoku();
			setReadOnlyTextBoxValue();
		}
		//LeaveイベントでerrMsg含めて文字表示
		private void TbFudInRekin_Leave(object sender,System.EventArgs e)
		{
			setTextBoxValue(TbFudInRekin);
		}
		//名義書き換えのテキストボックスの内容が変更されたとき
		private void TbFudInMegi_TextChanged(object sender,System.EventArgs e)
		{
			getTextBoxValue(TbFudInMegi);
			calcFudosanIn();
			calcFudosanSyotoku();
			setReadOnlyTextBoxValue();
		}
		//LeaveイベントでerrMsg含めて文字表示
		private void TbFudInMegi_Leave(object sender,System.EventArgs e)
		{
			setTextBoxValue(TbFudInMegi);
		}
		//給与賃金のテキストボックスの内容が変更されたとき
		private void TbFudKehiKyuryo_TextChanged(object sender,System.EventArgs e)
		{
			getTextBoxValue(TbFudKehiKyuryo);
			// Expense edits skip calcFudosanIn since no income figure depends on them, but still
			// recompute the income amount.
			calcFudosanKehi();
			calcFudosanSyotoku();
			setReadOnlyTextBoxValue();
		}
		//LeaveイベントでerrMsg含めて文字表示
		private void TbFudKehiKyuryo_Leave(object sender,System.EventArgs e)
		{
			setTextBoxValue(TbFudKehiKyuryo);
		}
		//減価償却のテキストボックスの内容が変更されたとき
		private void TbFudKehiGenka_TextChanged(object sender,System.EventArgs e)
		{
			getTextBoxValue(TbFudKehiGenka);
			calcFudosanKehi();
			calcFudosanSyotoku();
			setReadOnlyTextBoxValue();
		}
		//LeaveイベントでerrMsg含めて文字表示
		private void TbFudKehiGenka_Leave(object sender,System.EventArgs e)
		{
			setTextBoxValue(TbFudKehiGenka);
		}
		//貸倒金のテキストボックスの内容が変更されたとき
		private void TbFudKehiKasidaore_TextChanged(object sender,System.EventArgs e)
		{
			getTextBoxValue(TbFudKehiKasidaore);
			calcFudosanKehi();
			calcFudosanSyotoku();
			setReadOnlyTextBoxValue();
		}
		//LeaveイベントでerrMsg含めて文字表示
		private void TbFudKehiKasidaore_Leave(object sender,System.EventArgs e)
		{
			setTextBoxValue(TbFudKehiKasidaore);
		}
		//地代家賃のテキストボックスの内容が変更されたとき
		private void TbFudKehiJidai_TextChanged(object sender,System.EventArgs e)
		{
			getTextBoxValue(TbFudKehiJidai);
			calcFudosanKehi();
			calcFudosanSyotoku();
			setReadOnlyTextBoxValue();
		}
		//LeaveイベントでerrMsg含めて文字表示
		private void TbFudKehiJidai_Leave(object sender,System.EventArgs e)
		{
			setTextBoxValue(TbFudKehiJidai);
		}
		//借入金利子のテキストボックスの内容が変更されたとき
		private void TbFudKehiKariire_TextChanged(object sender,System.EventArgs e)
		{
			getTextBoxValue(TbFudKehiKariire);
			calcFudosanKehi();
			calcFudosanSyotoku();
			setReadOnlyTextBoxValue();
		}
		//LeaveイベントでerrMsg含めて文字表示
		private void TbFudKehiKariire_Leave(object sender,System.EventArgs e)
		{
			setTextBoxValue(TbFudKehiKariire);
		}
		//租税公課のテキストボックスの内容が変更されたとき
		private void TbFudKehiSoze_TextChanged(object sender,System.EventArgs e)
		{
			getTextBoxValue(TbFudKehiSoze);
			calcFudosanKehi();
			calcFudosanSyotoku();
			setReadOnlyTextBoxValue();
		}
		//LeaveイベントでerrMsg含めて文字表示
		private void TbFudKehiSoze_Leave(object sender,System.EventArgs e)
		{
			setTextBoxValue(TbFudKehiSoze);
		}
		//損害保険料のテキストボックスの内容が変更されたとき
		private void TbFudKehiSonpo_TextChanged(object sender,System.EventArgs e)
		{
			getTextBoxValue(TbFudKehiSonpo);
			calcFudosanKehi();
			calcFudosanSyotoku();
			setReadOnlyTextBoxValue();
		}
		//LeaveイベントでerrMsg含めて文字表示
		private void TbFudKehiSonpo_Leave(object sender,System.EventArgs e)
		{
			setTextBoxValue(TbFudKehiSonpo);
		}
		//データ変更
		private void changeValue(object sender,System.EventArgs e)
		{
			// Wired in FormF_Load to the include check box, so toggling it alone marks the data
			// changed.
			DataChanged = DataChanged.Changed;
		}



		//データベースから読み込んだ内容をグリッドビューへ移動させる
		private void copySettingtoDGVSyuzen()
		{
			int i;
			// One row more than the stored list: the grid keeps the default new-row placeholder as
			// its last row, which every loop here stops before. With an empty list the grid holds
			// only that row.
			dataGridView1.RowCount = fSetting.DsFudSyuzen.Length + 1;
			if (fSetting.DsFudSyuzen.Length != 0) {
				for (i = 0; i < fSetting.DsFudSyuzen.Length; i++) {
					dataGridView1[(int)SyuzenRetu.ONOFF,i].Value = fSetting.DsFudSyuzen[i].On;
					dataGridView1[(int)SyuzenRetu.NAME,i].Value = fSetting.DsFudSyuzen[i].Item;
					dgvTool.SetDGVPositiveIntNull(dataGridView1,(int)SyuzenRetu.AMOUNT,i,fSetting.DsFudSyuzen[i].Price);
				}
			}
		}
		/// <summary>
		/// Same as the repair copy plus the percentage column, which goes through the same
		/// positive-int setter as the amount.
		/// </summary>
		private void copySettingtoDGVZappi()
		{
			int i;
			dataGridView2.RowCount = fSetting.DsFudZappi.Length + 1;
			if (fSetting.DsFudZappi.Length != 0) {
				for (i = 0; i < fSetting.DsFudZappi.Length; i++) {
					dataGridView2[(int)ZappiRetu.ONOFF,i].Value = fSetting.DsFudZappi[i].On;
					dataGridView2[(int)ZappiRetu.NAME,i].Value = fSetting.DsFudZappi[i].Item;
					dgvTool.SetDGVPositiveIntNull(dataGridView2,(int)ZappiRetu.AMOUNT,i,fSetting.DsFudZappi[i].Price);
					dgvTool.SetDGVPositiveIntNull(dataGridView2,(int)ZappiRetu.ALLOCATION,i,fSetting.DsFudZappi[i].Percent);
				}
			}
		}
		//入力したデータベースを記録」へ逆送りする
		private void copyDGVSyuzentoSetting()
		{
			int i;
			// Excludes the new-row placeholder. The stored list is resized by SetDsFudSyuzen and
			// the loop uses the count it returns.
			int dgRows = dataGridView1.RowCount - 1;
			int SettingRows = fSetting.SetDsFudSyuzen(dgRows);
			if (SettingRows > 0) {
				for (i = 0; i < SettingRows; i++) {
					fSetting.DsFudSyuzen[i].On = (bool?)dataGridView1[(int)SyuzenRetu.ONOFF,i].Value;
					fSetting.DsFudSyuzen[i].Item = (string)dataGridView1[(int)SyuzenRetu.NAME,i].Value;
					fSetting.DsFudSyuzen[i].Price = dgvTool.GetDGVPositiveIntNull(dataGridView1,(int)SyuzenRetu.AMOUNT,i);
				}
			}
		}
		/// <summary>
		/// Mirror of copyDGVSyuzentoSetting for the misc grid, also saving the allocation
		/// percentage per row.
		/// </summary>
		private void copyDGVZappitoSetting()
		{
			int i;
			int dgRows = dataGridView2.RowCount - 1;
			int SettingRows = fSetting.SetDsFudZappi(dgRows);
			if (SettingRows > 0) {
				for (i = 0; i < SettingRows; i++) {
					fSetting.DsFudZappi[i].On = (bool?)dataGridView2[(int)ZappiRetu.ONOFF,i].Value;
					fSetting.DsFudZappi[i].Item = (string)dataGridView2[(int)ZappiRetu.NAME,i].Value;
					fSetting.DsFudZappi[i].Price = dgvTool.GetDGVPositiveIntNull(dataGridView2,(int)ZappiRetu.AMOUNT,i);
					fSetting.DsFudZappi[i].Percent = dgvTool.GetDGVPositiveIntNull(dataGridView2,(int)ZappiRetu.ALLOCATION,i);
				}
			}
		}

		//修繕費の内訳書の金額が変更されたとき
		private void dataGridView1_CellValueChanged(object sender,DataGridViewCellEventArgs e)
		{
			//テーブル状態を変更
			DataChanged = DataChanged.Changed;

			//金額変更のとき
			if (e.ColumnIndex == (int)SyuzenRetu.AMOUNT) {
				// The handler is detached while SetDGVChanged works on the amount cell so that any
				// value it writes back into that cell does not re-enter this handler and
				// recalculate twice.
				dataGridView1.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
				dgvTool.SetDGVChanged(dataGridView1,(int)SyuzenRetu.AMOUNT,e.RowIndex);
				dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
			}

			//再計算
			calcFudosanKehiSyuzen();
			calcFudosanKehi();
			calcFudosanSyotoku();
			setReadOnlyTextBoxValue();
		}

		//雑費の内訳書の金額が変更されたとき
		private void dataGridView2_CellValueChanged(object sender,DataGridViewCellEventArgs e)
		{
			//テーブル状態を変更
			DataChanged = DataChanged.Changed;

			// Detached around both column checks: the amount goes through SetDGVChanged and the
			// percentage through SetDGVChanged100. A change to the check box or item name skips
			// both and only recalculates.
			dataGridView2.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView2_CellValueChanged);
			if (e.ColumnIndex == (int)ZappiRetu.AMOUNT) {
				dgvTool.SetDGVChanged(dataGridView2,(int)ZappiRetu.AMOUNT,e.RowIndex);
			}
			if (e.ColumnIndex == (int)ZappiRetu.ALLOCATION) {
				dgvTool.SetDGVChanged100(dataGridView2,(int)ZappiRetu.ALLOCATION,e.RowIndex);
			}
			dataGridView2.CellValueChanged += new DataGridViewCellEventHandler(dataGridView2_CellValueChanged);


			//再計算
			calcFudosanKehiZappi();
			calcFudosanKehi();
			calcFudosanSyotoku();
			setReadOnlyTextBoxValue();
		}
		//// データベースの各項目「チェックボックス」を即反応させるように修正
		private void dataGridView1_CurrentCellDirtyStateChanged(object sender,System.EventArgs e)
		{
			//現在表示されてるデータグリッドビューの取得
			DataGridView current_dgv = sender as DataGridView;
			// Column 0 is the check box. Committing while the cell is still dirty raises
			// CellValueChanged right away, so the totals follow a click instead of waiting until
			// the cell loses focus.
			if (current_dgv.CurrentCell.ColumnIndex == 0) {
				if (current_dgv.IsCurrentCellDirty == true) {
					dataGridView1.CurrentCellDirtyStateChanged -= new System.EventHandler(dataGridView1_CurrentCellDirtyStateChanged);
					//未コミットの編集をコミットする
					current_dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
					dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(dataGridView1_CurrentCellDirtyStateChanged);
				}
			}
		}

		/// <summary>
		/// Same immediate commit for the misc grid's check box column.
		/// </summary>
		private void dataGridView2_CurrentCellDirtyStateChanged(object sender,System.EventArgs e)
		{
			//現在表示されてるデータグリッドビューの取得
			DataGridView current_dgv = sender as DataGridView;
			if (current_dgv.CurrentCell.ColumnIndex == 0) {
				if (current_dgv.IsCurrentCellDirty == true) {
					dataGridView2.CurrentCellDirtyStateChanged -= new System.EventHandler(dataGridView2_CurrentCellDirtyStateChanged);
					//未コミットの編集をコミットする
					current_dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
					dataGridView2.CurrentCellDirtyStateChanged += new System.EventHandler(dataGridView2_CurrentCellDirtyStateChanged);
				}
			}
		}

		//---------更新や削除など

		#region
		private void cmndSyuUp(object sender,System.EventArgs e)
		{
			// The column is kept so the current cell stays in the same column after the move.
			int i = dataGridView1.CurrentCellAddress.X;
			int carrentIndex = dataGridView1.CurrentCellAddress.Y;
			int rowCount = dataGridView1.RowCount;
			// Not the first row and not the new-row placeholder. With three data rows RowCount is
			// 4, so Up works on rows 1 and 2.
			if ((carrentIndex > 0) && (carrentIndex < rowCount - 1)) {
				dataGridView1.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
				DataChanged = DataChanged.Changed;
				// Up passes the row above the current one and Down passes the current row, so each
				// time the argument is the upper of the two rows being exchanged. No recalculation
				// is needed because sums do not depend on row order.
				dgvTool.SwapDGVRow(dataGridView1,carrentIndex - 1);
				dataGridView1.CurrentCell = dataGridView1[i,carrentIndex - 1];	//カレントセルを移動してやる
				dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
			}
		}
		private void cmndSyuDown(object sender,System.EventArgs e)
		{
			int i = dataGridView1.CurrentCellAddress.X;
			int carrentIndex = dataGridView1.CurrentCellAddress.Y;
			int rowCount = dataGridView1.RowCount;
			// The row below must also be a data row, hence RowCount - 2. With three data rows
			// (RowCount 4) Down works on rows 0 and 1.
			if ((carrentIndex >= 0) && (carrentIndex < rowCount - 2)) {
				dataGridView1.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
				DataChanged = DataChanged.Changed;
				dgvTool.SwapDGVRow(dataGridView1,carrentIndex);
				dataGridView1.CurrentCell = dataGridView1[i,carrentIndex + 1];	//カレントセルを移動してやる
				dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
			}
		}
		/// <summary>
		/// The placeholder row cannot be deleted. Removing a row does not go through
		/// CellValueChanged, so the totals are recalculated here directly.
		/// </summary>
		private void cmndSyuDel(object sender,System.EventArgs e)
		{
			int carrentIndex = dataGridView1.CurrentCellAddress.Y;
			int rowCount = dataGridView1.RowCount;
			if ((carrentIndex >= 0) && (carrentIndex < rowCount - 1)) {
				dataGridView1.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
				DataChanged = DataChanged.Changed;
				dataGridView1.Rows.RemoveAt(carrentIndex);
				calcFudosanKehiSyuzen();
				calcFudosanKehi();
				calcFudosanSyotoku();
				setReadOnlyTextBoxValue();
				dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
			}
		}

		/// <summary>
		/// Same bounds and row exchange as cmndSyuUp, applied to the misc grid.
		/// </summary>
		private void cmndZapUp(object sender,System.EventArgs e)
		{
			int i = dataGridView2.CurrentCellAddress.X;
			int carrentIndex = dataGridView2.CurrentCellAddress.Y;
			int rowCount = dataGridView2.RowCount;
			if ((carrentIndex > 0) && (carrentIndex < rowCount - 1)) {
				dataGridView2.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView2_CellValueChanged);
				DataChanged = DataChanged.Changed;
				dgvTool.SwapDGVRow(dataGridView2,carrentIndex - 1);
				dataGridView2.CurrentCell = dataGridView2[i,carrentIndex - 1];	//カレントセルを移動してやる
				dataGridView2.CellValueChanged += new DataGridViewCellEventHandler(dataGridView2_CellValueChanged);
			}
		}
		/// <summary>
		/// Same bounds as cmndSyuDown: the row below must not be the placeholder.
		/// </summary>
		private void cmndZapDown(object sender,System.EventArgs e)
		{
			int i = dataGridView2.CurrentCellAddress.X;
			int carrentIndex = dataGridView2.CurrentCellAddress.Y;
			int rowCount = dataGridView2.RowCount;
			if ((carrentIndex >= 0) && (carrentIndex < rowCount - 2)) {
				dataGridView2.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView2_CellValueChanged);
				DataChanged = DataChanged.Changed;
				dgvTool.SwapDGVRow(dataGridView2,carrentIndex);
				dataGridView2.CurrentCell = dataGridView2[i,carrentIndex + 1];	//カレントセルを移動してやる
				dataGridView2.CellValueChanged += new DataGridViewCellEventHandler(dataGridView2_CellValueChanged);
			}
		}
		/// <summary>
		/// Same as cmndSyuDel, but recalculates the misc sum instead of the repair sum.
		/// </summary>
		private void cmndZapDel(object sender,System.EventArgs e)
		{
			int carrentIndex = dataGridView2.CurrentCellAddress.Y;
			int rowCount = dataGridView2.RowCount;
			if ((carrentIndex >= 0) && (carrentIndex < rowCount - 1)) {
				dataGridView2.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView2_CellValueChanged);
				DataChanged = DataChanged.Changed;
				dataGridView2.Rows.RemoveAt(carrentIndex);
				calcFudosanKehiZappi();
				calcFudosanKehi();
				calcFudosanSyotoku();
				setReadOnlyTextBoxValue();
				dataGridView2.CellValueChanged += new DataGridViewCellEventHandler(dataGridView2_CellValueChanged);
			}
		}
		#endregion	//　更新や削除関係
		//----------------　計算関係
		#region
		//修繕費
		private void calcFudosanKehiSyuzen()
		{
			int DGVVal = 0;
			//表のチェックマークを読み込んでの計算する
			for (int i = 0; i < dataGridView1.RowCount - 1; i++) {
				// Only checked rows count; an unset check box reads as false, and an empty or
				// invalid amount counts as 0 through GetDGVPositiveInt0.
				if ((dataGridView1[(int)SyuzenRetu.ONOFF,i].Value as bool?).GetValueOrDefault()) {
					DGVVal += dgvTool.GetDGVPositiveInt0(dataGridView1,(int)SyuzenRetu.AMOUNT,i);
				}
			}
			// A sum of 0 is stored as null so the box shows blank instead of 0.
			if (DGVVal == 0) {
				fudKehiSyuzen[0] = null;
			} else {
				fudKehiSyuzen[0] = DGVVal;
			}
		}
		//雑費
		private void calcFudosanKehiZappi()
		{
			int DGVVal = 0;
			//表のチェックマークを読み込んでの計算する
			for (int i = 0; i < dataGridView2.RowCount - 1; i++) {
				if ((dataGridView2[(int)ZappiRetu.ONOFF,i].Value as bool?).GetValueOrDefault()) {
					int Val = dgvTool.GetDGVPositiveInt0(dataGridView2,(int)ZappiRetu.AMOUNT,i);
					int Per = dgvTool.GetDGVPositiveInt0(dataGridView2,(int)ZappiRetu.ALLOCATION,i);
					// Integer division truncates each row separately: 12345 at 50% gives 617250 /
					// 100 = 6172, and a row with no percentage adds 0.
					int tmp = Val * Per / 100;
					DGVVal += tmp;
				}
			}
			if (DGVVal == 0) {
				fudKehiZappi[0] = null;
			} else {
				fudKehiZappi[0] = DGVVal;
			}
		}
		//家賃　どれかひとつ入力したら計算かますようにしたつもり
		private void calcFudosanYatin()
		{
			// Missing amounts and months count as 0, so one complete pair is enough to produce a
			// fee.
			int kin0 = yatin0[0].GetValueOrDefault();
			int kin1 = yatin1[0].GetValueOrDefault();
			int kin2 = yatin2[0].GetValueOrDefault();
			int tuki0 = yatinTuki0[0].GetValueOrDefault();
			int tuki1 = yatinTuki1[0].GetValueOrDefault();
			int tuki2 = yatinTuki2[0].GetValueOrDefault();
			// For example 50000 × 12 + 30000 × 6 + 0 × 0 = 780000. A result of 0 or less clears
			// the fee to null.
			int tin = (kin0 * tuki0) + (kin1 * tuki1) + (kin2 * tuki2);
			if (tin > 0) {
				fudInTintai[0] = tin;
			} else {
				fudInTintai[0] = null;
			}
		}

		//収入金額
		private void calcFudosanIn()
		{
			int rekin = fudInRekin[0].GetValueOrDefault();
			int megi = fudInMegi[0].GetValueOrDefault();
			// Key money plus renewal fee, e.g. 100000 + 20000 = 120000. The subtotal stays an int
			// here even when the stored value becomes null, so the total below still adds it.
			int subTotal = rekin + megi;
			if (subTotal > 0) {
				fudInSubTotal[0] = subTotal;
			} else {
				fudInSubTotal[0] = null;
			}
			int tintai = fudInTintai[0].GetValueOrDefault();
			// With the 780000 fee above, the income total is 900000.
			int total = subTotal + tintai;
			if (total > 0) {
				inFudosan[0] = total;
			} else {
				inFudosan[0] = null;
			}
		}
		//経費
		private void calcFudosanKehi()
		{
			int soze = fudKehiSoze[0].GetValueOrDefault();
			int sonpo = fudKehiSonpo[0].GetValueOrDefault();
			int syuzen = fudKehiSyuzen[0].GetValueOrDefault();
			int zappi = fudKehiZappi[0].GetValueOrDefault();
			// The repair and misc sums come in through their arrays, so calcFudosanKehiSyuzen and
			// calcFudosanKehiZappi must run first for them to be current.
			int subTotal = soze + sonpo + syuzen + zappi;
			if (subTotal > 0) {
				fudKehiSubTotal[0] = subTotal;
			} else {
				fudKehiSubTotal[0] = null;
			}
			int kyuryo = fudKehiKyuryo[0].GetValueOrDefault();
			int genka = fudKehiGenka[0].GetValueOrDefault();
			int kasidaore = fudKehiKasidaore[0].GetValueOrDefault();
			int jidai = fudKehiJidai[0].GetValueOrDefault();
			int kariire = fudKehiKariire[0].GetValueOrDefault();
			// The five directly entered expenses plus the subtotal, e.g. 200000 + 300000 + 0 + 0 +
			// 50000 + 150000 = 700000.
			int total = kyuryo + genka + kasidaore + jidai + kariire + subTotal;
			if (total > 0) {
				fudKehiTotal[0] = total;
			} else {
				fudKehiTotal[0] = null;
			}
		}
		//所得
		private void calcFudosanSyotoku()
		{
			// Only missing income gives a blank result; expenses with no income give null, not a
			// negative figure.
			if (inFudosan[0] != null) {
				int syunyu = inFudosan[0].GetValueOrDefault();
				int kehi = fudKehiTotal[0].GetValueOrDefault();
				// Missing expenses count as 0, and the result can be negative: 900000 - 1000000 =
				// -100000.
				tmpSyotokuFudosan[0] = syunyu - kehi;
			} else {
				tmpSyotokuFudosan[0] = null;
			}
		}

		#endregion
		//テキストボックスと計算用配列の紐付け用クラスを利用してテキストボックスの値の格納・抽出を行う
		#region
		//テキストボックスへの表示(配列から）
		private void setTextBoxValue(TextBox text_box)
		{
			// Linear search by box reference; a box with no entry in intTextBox is ignored.
			for (int i = 0; i < intTextBox.Length; i++) {
				if (intTextBox[i].tb == text_box) {
					intTextBox[i].setValue();
					break;
				}
			}
		}
		//配列への格納(テキストボックス.text から）
		private void getTextBoxValue(TextBox text_box)
		{
			// Every read from a box counts as a change, even when the parsed value ends up the
			// same.
			DataChanged = DataChanged.Changed;
			for (int i = 0; i < intTextBox.Length; i++) {
				if (intTextBox[i].tb == text_box) {
					intTextBox[i].getValue();
					break;
				}
			}
		}
		//含まれてるテキストボックスの内でreadonlyとなっているものは値が変化したとき表示できないかもしれないので
		//それを解消するために再格納するようにした
		private void setReadOnlyTextBoxValue()
		{
			// Rewrites exactly the seven ReadOnly boxes, which hold the derived values the calc
			// methods just updated.
			for (int i = 0; i < intTextBox.Length; i++) {
				if (intTextBox[i].tb.ReadOnly) {
					intTextBox[i].setValue();
				}
			}
		}
		#endregion
	}
}
