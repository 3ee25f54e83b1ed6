/*
 * Checks that edits on the main form recompute its figures at once. It also checks that each
 * report screen opened from the main form shows the current figures in its grid and hands control
 * back when left with Escape.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static KauteiShinkoku.utility;

namespace KauteiShinkoku.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void TypedDeductionRecomputesTheTaxableIncomeAndTheTax()
        {
            var main = Ui.Start(Ui.Save(Ui.Salary()));
            Assert.Equal("2,180,000", Ui.Text(main, "TbKazeiSyotoku"));

            Ui.Find<TextBox>(main, "TbKojyoIryo").Text = "100000";

            // 2,180,000 less 100,000 leaves 2,080,000, and 10% of it less 97,500 gives 208,000 −
            // 97,500 = 110,500; the edit also marks the data as changed.
            Assert.Equal("2,080,000", Ui.Text(main, "TbKazeiSyotoku"));
            Assert.Equal("110,500", Ui.Text(main, "TbZeigaku"));
            Assert.Equal(DataChanged.Changed, Ui.Field<DataChanged>(main, "fileSave"));
        }

        [Fact]
        public void NonNumericEntryIsClearedAndCountsAsNothing()
        {
            var main = Ui.Start(Ui.Save(Ui.Salary()));
            TextBox iryo = Ui.Find<TextBox>(main, "TbKojyoIryo");

            iryo.Text = "12a";

            // Unparsable text is cleared and stored as null, so the taxable income stays as it
            // was.
            Assert.Equal("", iryo.Text);
            Assert.Null(Ui.Field<Settings>(main, "appSettings").KojyoIryo);
            Assert.Equal("2,180,000", Ui.Text(main, "TbKazeiSyotoku"));
        }

        [Fact]
        public void AgeAndHukkoCheckBoxRecompute()
        {
            Settings settings = Ui.Salary();
            settings.KokuminKenko = true;
            var main = Ui.Start(Ui.Save(settings));
            Assert.Equal("385,300", Ui.Text(main, "TbKokuhozei"));
            Assert.Equal("123,030", Ui.Text(main, "TbAllSyotokuzei"));

            Ui.Find<RadioButton>(main, "RbAge40").Checked = true;
            Ui.Find<CheckBox>(main, "CbHukkoTokubetu").Checked = false;

            // Moving to RbAge40 is expected to add 66,600 to the premium; with CbHukkoTokubetu
            // unchecked, the total falls to 120,500, and 123,030 is 120,500 × 1.021 cut to whole
            // yen.
            Assert.Equal("451,900", Ui.Text(main, "TbKokuhozei"));
            Assert.Equal("", Ui.Text(main, "TbHukkoSyotokuzei"));
            Assert.Equal("120,500", Ui.Text(main, "TbAllSyotokuzei"));
            Assert.Equal((int)Age.Over40, Ui.Field<Settings>(main, "appSettings").Age);
        }

        /// <summary>Opens a screen from the main window, reads its grid and leaves it with Esc.</summary>
        static object[,] Screen(Main main, string command, string grid)
        {
            object[,] cells = null;
            Ui.Answer(() => Ui.Handler(main, command), (Action<Form>)(f =>
            {
                var g = Ui.Find<DataGridView>(f, grid);
                // The copy keeps the grid's [column, row] order, so callers index cells[column,
                // row].
                cells = new object[g.ColumnCount, g.RowCount];
                for (int c = 0; c < g.ColumnCount; c++)
                    for (int r = 0; r < g.RowCount; r++)
                        cells[c, r] = g[c, r].Value;
                // Each screen's key handler is found by its class name followed by _KeyPress;
                // Escape is expected to close the screen and re-enable the main form.
                Ui.Call(f, f.GetType().Name + "_KeyPress", f, new KeyPressEventArgs((char)Keys.Escape));
            }));
            Assert.True(main.Enabled);
            return cells;
        }

        [Fact]
        public void JyuminScreenShowsTheResidentTax()
        {
            var main = Ui.Start(Ui.Save(Ui.Salary()));

            object[,] cells = Screen(main, "cmndJyuminZei", "DgbJyumin");

            Assert.Equal("3,560,000", cells[1, 0]);     // 所得合計
            Assert.Equal("2,100,000", cells[1, 2]);     // 所得-控除
            Assert.Equal("10,000", cells[5, 5]);        // 均等割, two heads
            Assert.Equal("217,500", cells[5, 6]);       // 住民税
            Assert.Equal("217,500", Ui.Text(main, "TbJyuminzei"));
            Ui.Find<TextBox>(main, "TbKojyoIryo").Text = "100000";
            // The screen computes afresh each time it opens, so the 100,000 typed into TbKojyoIryo
            // is expected to lower the resident tax to 205,000.
            Assert.Equal("205,000", Screen(main, "cmndJyuminZei", "DgbJyumin")[5, 6]);
        }

        [Theory]
        [InlineData(Age.Under39, "385,300", "385,300")]
        [InlineData(Age.Over75, "306,464", "430,424")]
        public void KokuhoScreenShowsThePremiumForTheAge(Age age, string shown, string kokuho)
        {
            Settings settings = Ui.Salary();
            settings.KokuminKenko = true;
            settings.Age = (int)age;
            var main = Ui.Start(Ui.Save(settings));

            object[,] cells = Screen(main, "cmndKokuhoZei", "DgbKokuho");

            // Under 39, the screen and the main form agree; over 75, row 4 of the screen shows
            // 306,464 while the main form holds 430,424.
            Assert.Equal(shown, cells[1, 4]);
            Assert.Equal(kokuho, Ui.Text(main, "TbKokuhozei"));
        }

        [Fact]
        public void SinkokuBShowsIncomeWithholdingAndInsuranceRows()
        {
            Settings settings = Ui.Salary();
            settings.KojyoJisin = 30000;
            settings.TyokiSongai = 20000;
            settings.NewSemeHoken = 40000;
            var main = Ui.Start(Ui.Save(settings));

            object[,] cells = Screen(main, "cmndSinkokuB", "DgbSinkokuB");

            // Row 0 is salary: name, income and tax withheld; column 4 holds the insurance
            // amounts, each in its own row.
            Assert.Equal("給与", cells[0, 0]);
            Assert.Equal("5,000,000", cells[1, 0]);
            Assert.Equal("100,000", cells[2, 0]);
            Assert.Equal("700,000", cells[4, 0]);       // 社会保険
            Assert.Equal("40,000", cells[4, 3]);        // 新生命保険料
            Assert.Equal("30,000", cells[4, 8]);        // 地震保険料
            Assert.Equal("20,000", cells[4, 9]);        // 旧長期損害保険料
        }

        [Fact]
        public void HelpShowsTheVersionAndSaysThereIsNoHelpFile()
        {
            var main = Ui.StartNew();

            var version = Ui.Answer(() => Ui.Handler(main, "cmndHelpVersion"), DialogResult.OK);
            var contents = Ui.Answer(() => Ui.Handler(main, "cmndHelpContents"), DialogResult.OK);

            // The version command and the contents command each show exactly one message.
            Assert.Equal(new[] { "バージョン情報" }, version);
            Assert.Equal(new[] { "ヘルプが有りません" }, contents);
        }
    }
}
