/*
 * Fills a read-only grid for the second page of the tax return from the settings and calculation
 * objects passed to the constructor. The constructor stores both and hands the settings to a
 * DataKyuyo holder. The Load handler then writes fixed labels, stacks income rows from the top and
 * places insurance amounts on fixed rows. TATE values act as column indexes and YOKO values as row
 * indexes, and the two set helpers pass them to the grid tool. Shown clears the current cell, and
 * Escape closes the form.
 */
using System;
using System.Windows.Forms;

namespace KauteiShinkoku
{
	public partial class FmSinkokuB : System.Windows.Forms.Form
	{
		/// <summary>
		/// Column indexes into the grid: NAME, SYUNYU and GENSEN are the first three columns, and
		/// HOKEN=4 is the premium column, while column 3 holds the insurance labels from DGB_NAME.
		/// </summary>
		private enum TATE: int{
			NAME=0,		// 名前の行
			SYUNYU=1,	// 収入
			GENSEN,		// 源泉徴収額
			HOKEN=4		// 保険料控除
		};

		/// <summary>
		/// Row indexes for the insurance block: NEW_SEME is 3 and the rest follow, so JISIN is 8
		/// and OLD_TYOKI is 9. JUMIN_HAITO shares row 9 but is written only in columns 0 to 2,
		/// while OLD_TYOKI's amount goes to column 4.
		/// </summary>
		private enum YOKO:int{
			// 保険料控除
			SYAKAIHOKEN=0,		// 社会保険
			NEW_SEME=3,			// 新生命
			OLD_SEME,			// 旧生命
			NEW_NENKIN,			// 新個人年金
			OLD_NENKIN,			// 旧個人年金
			KAIGO,				// 介護医療保険料
			JISIN,				// 地震

			// 旧長期損害
			OLD_TYOKI=JISIN+1,
			
			JUMIN_HAITO=	OLD_TYOKI		// 住民税の配当割額
		};

		private Settings bSetting;
		private Calculation bCalc;
		/// <summary>
		/// Fixed label table of 11 rows by 5 columns, copied cell by cell into the grid on load;
		/// only column 3 has text, on the rows that YOKO names.
		/// </summary>
		private string[,] DGB_NAME = new string[,]{
													   { "",	"",	"",	"社会保険:源泉徴収票",	""},
													   { "",    "",    "",	"",	""},
													   { "",    "",    "",	"",	""},
													   { "",    "",    "",	"新生命保険料",	""},
													   { "",    "",    "",	"旧生命保険料",	""},
													   { "",    "",    "",	"新個人年金保険料",	""},
													   { "",    "",    "",	"旧個人年金保険料",	""},
													   { "",    "",    "",	"介護医療保険料",	""},
													   { "",    "",    "",	"地震保険料",		""},
													   { "",    "",    "",	"旧長期損害保険料",	""},
													   { "",    "",    "",	"",	""},
		};
		
		private DataKyuyo sbKyuyo = new DataKyuyo();
		private DataGridViewBaseTool dgvTool = new DataGridViewBaseTool();

		// コンストラクタ
		public FmSinkokuB(Settings settings,Calculation calculation)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// Load reads its premium figures from sbKyuyo, which is set up from these settings in
			// the constructor, before the form loads.
			bSetting = settings;
			bCalc = calculation;

			// Setting Kyuyousyotoku Data
			sbKyuyo.DataKyuyoSettingAddress(bSetting);
		}

		private void FmSinkokuB_Load(object sender, System.EventArgs e)
		{
			// The row count comes from the label table, so every DGB_NAME row has a grid row to
			// write to.
			DgbSinkokuB.RowCount = DGB_NAME.GetLength(0);

			// 表データグリッドへの書き出し
			for(int tate=0;tate<DGB_NAME.GetLength(0);tate++){
				for(int yoko=0;yoko<DGB_NAME.GetLength(1);yoko++){
					// The grid indexer takes the column first, so the table's row-then-column
					// order is swapped here.
					DgbSinkokuB[yoko,tate].Value = DGB_NAME[tate,yoko];
				}
			}

			// Next free row for the income block. Each income kind that is present takes one row,
			// so with salary, dividend and pension all present the total line lands on row 3.
			int gyou = 0;

			// 給与
			if(bSetting.InKyuyo != null){
				DgbSinkokuB[0,gyou].Value = "給与";
				setDataGridViewValue(TATE.SYUNYU,gyou,bSetting.InKyuyo);
				setDataGridViewValue(TATE.GENSEN,gyou,bCalc.getKyuyoGensenTyoNull());
				gyou++;
			}
			// 配　当
			if(bCalc.getSyotokuHaitoNull() != null && bCalc.getHaitoKakutei()==true){			
				DgbSinkokuB[0,gyou].Value = "配当";
				setDataGridViewValue(TATE.SYUNYU,gyou,bCalc.getSyotokuHaitoNull());
				setDataGridViewValue(TATE.GENSEN,gyou,bCalc.getHaitoGensenSyoNull());
				gyou++;
			}
			// 雑　収　入
			if(bCalc.getSyotokuZatuNull() != null && bCalc.getZatuKakutei()==true){			
				// The row is labelled 年金 and filled with InZatu from the settings, while the
				// condition tests the calculated value.
				DgbSinkokuB[0,gyou].Value = "年金";
				setDataGridViewValue(TATE.SYUNYU,gyou,bSetting.InZatu);
				setDataGridViewValue(TATE.GENSEN,gyou,bCalc.getZatuGensenSyoNull());
				gyou++;
			}
			// source tyousyuu goukei gaku
			DgbSinkokuB[1,gyou].Value = "源泉徴収合計額";
			// Written on the row after the last income row, or on row 0 when none of the three
			// applies.
			setDataGridViewValue(TATE.GENSEN,gyou,bCalc.getAllGensenSyotokuzeiNull());
			if(bCalc.getSyotokuHaitoNull() != null && bCalc.getHaitoKakutei()==true){			
				// The dividend resident-tax deduction goes on fixed row 9, whatever number of
				// income rows were used.
				DgbSinkokuB[0,(int)YOKO.JUMIN_HAITO].Value = "住民税";				
			    DgbSinkokuB[1,(int)YOKO.JUMIN_HAITO].Value = "配当割額控除額";	
			    dgvTool.SetDGVPositiveIntNull(DgbSinkokuB,2,(int)YOKO.JUMIN_HAITO,bCalc.getHaitoGensenJyuNull());
			}

			// 社会保険
			setDataGridViewValueYOKO(TATE.HOKEN,YOKO.SYAKAIHOKEN,bCalc.getKojyoSyakaiNull());

			// 保険料控除
			setDataGridViewValueYOKO(TATE.HOKEN,YOKO.NEW_SEME		,sbKyuyo.getNewSemeHokenNull());
			setDataGridViewValueYOKO(TATE.HOKEN,YOKO.OLD_SEME		,sbKyuyo.getOldSemeHokenNull());
			setDataGridViewValueYOKO(TATE.HOKEN,YOKO.NEW_NENKIN	,sbKyuyo.getNewKojinNenkinNull());
			setDataGridViewValueYOKO(TATE.HOKEN,YOKO.OLD_NENKIN	,sbKyuyo.getOldKojinNenkinNull());
			setDataGridViewValueYOKO(TATE.HOKEN,YOKO.KAIGO		,sbKyuyo.getHokenKaigoNull());	// 介護医療保険料
			setDataGridViewValueYOKO(TATE.HOKEN,YOKO.JISIN		,bCalc.getKojyoJisinNull());	// 地震保険料
			setDataGridViewValueYOKO(TATE.HOKEN,YOKO.OLD_TYOKI	,sbKyuyo.getTyokiSongaiNull());	// 旧長期損害保険料
		}

		private void FmSinkokuB_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// This works because KeyPreview is set in the designer, so the form sees Escape before
			// the grid does.
			if(e.KeyChar==(char)Keys.Escape)
				this.Close();
		}

		private void FmSinkokuB_Shown(object sender, System.EventArgs e)
		{
			// Clears the grid's initial selection so that no cell shows highlighted when the form
			// appears.
			DgbSinkokuB.CurrentCell = null;
		}

		// Set DataGridView local function
		private void setDataGridViewValue(TATE tate,int yoko,Nullable<int> value){
			// tate selects the column and yoko the row, matching the tool's column-then-row
			// argument order.
			dgvTool.SetDGVPositiveIntNull(DgbSinkokuB,(int)tate,yoko,value);
		}
		private void setDataGridViewValueYOKO(TATE tate,YOKO yoko,Nullable<int> value){
			dgvTool.SetDGVPositiveIntNull(DgbSinkokuB,(int)tate,(int)yoko,value);
		}
	}
}
