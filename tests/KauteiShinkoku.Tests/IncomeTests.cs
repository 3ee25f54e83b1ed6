/*
 * Drives each income screen from the main form and fills it in as a user would. Each test then
 * checks the screen's own totals, the tax comparison it offers, and what Enter carries back into
 * the main form and its settings.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static KauteiShinkoku.utility;

namespace KauteiShinkoku.Tests
{
    public class IncomeTests
    {
        static void Type(Form form, string box, string text)
        {
            Ui.Find<TextBox>(form, box).Text = text;
        }

        /// <summary>Fills a new grid row as a user does on the row for new entries.</summary>
        static void AddRow(DataGridView grid, params object[] cells)
        {
            // DataGridView indexes cells as [column, row], so each argument fills the next column
            // of the newly added row.
            int row = grid.Rows.Add();
            for (int i = 0; i < cells.Length; i++)
                grid[i, row].Value = cells[i];
        }

        /// <summary>Presses 比較 and reads the 所得税 row: declared, not declared.</summary>
        static string[] Compare(Form form)
        {
            string[] taxes = null;
            Ui.Answer(() => Ui.Handler(form, "cmndCompare"), (Action<Form>)(cmp =>
            {
                var grid = Ui.Find<DataGridView>(cmp, "DgbHaitoZei");
                // Row 0, columns 1 and 2. Escape sent through the comparison form's key handler
                // closes it, and the calling screen must be enabled again afterwards.
                taxes = new[] { (string)grid[1, 0].Value, (string)grid[2, 0].Value };
                Ui.Call(cmp, "FmCmpHaito_KeyPress", cmp, new KeyPressEventArgs((char)Keys.Escape));
            }));
            Assert.True(form.Enabled);
            return taxes;
        }

        [Fact]
        public void FudosanRentRepairsAndExpensesGiveTheProfit()
        {
            var main = Ui.Start(Ui.Save(Ui.Salary()));
            string[] taxes = null;

            Ui.Answer(() => Ui.Handler(main, "cmndFudosan"), (Action<Form>)(f =>
            {
                Type(f, "TbYatin0", "50000");
                Type(f, "TbYatinTuki0", "12");
                AddRow(Ui.Find<DataGridView>(f, "dataGridView1"), true, "屋根", "100000");
                AddRow(Ui.Find<DataGridView>(f, "dataGridView2"), true, "電気", "40000", "50");
                // Rent of 50,000 for 12 months is 600,000; less the 100,000 repair and half of the
                // 40,000 expense (20,000), it leaves 480,000.
                Assert.Equal("480,000", Ui.Text(f, "TbSyotokuFudosan"));
                taxes = Compare(f);
                Ui.Handler(f, "cmndEnter");
            }));

            Assert.True(main.Enabled);
            // Enter returns the screen's figures to the main form, whose total income tax then
            // matches the declared figure.
            Assert.Equal(new[] { "172,038", "123,030" }, taxes);
            Assert.Equal("600,000", Ui.Text(main, "TbInFudosan"));
            Assert.Equal("480,000", Ui.Text(main, "TbSyotokuFudosan"));
            Assert.Equal("172,038", Ui.Text(main, "TbAllSyotokuzei"));
            Settings settings = Ui.Field<Settings>(main, "appSettings");
            Assert.Equal(100000, settings.DsFudSyuzen[0].Price);
            Assert.Equal(50, settings.DsFudZappi[0].Percent);
        }

        [Fact]
        public void HaitoRowsGiveTheDividendAndItsWithheldTaxes()
        {
            var main = Ui.Start(Ui.Save(Ui.Salary()));
            string[] taxes = null;

            Ui.Answer(() => Ui.Handler(main, "cmndHaito"), (Action<Form>)(f =>
            {
                var grid = Ui.Find<DataGridView>(f, "dataGridView1");
                AddRow(grid, "A社", "100000");
                AddRow(grid, "B社", "50000");
                // 100,000 × 15.315% gives 15,315 of withheld income tax. With the second row,
                // 15,315 + 7,657 (50,000 × 15.315% = 7,657.5, cut down) makes 22,972, and 5% of
                // each dividend makes 7,500.
                Assert.Equal("15,315", (string)grid[2, 0].Value);
                Assert.Equal("150,000", Ui.Text(f, "TbInHaito"));
                Assert.Equal("22,972", Ui.Text(f, "TbHaitoGensenSyo"));
                Assert.Equal("7,500", Ui.Text(f, "TbHaitoGensenJyu"));
                taxes = Compare(f);
                Ui.Handler(f, "cmndEnter");
            }));

            Assert.True(main.Enabled);
            Assert.NotEqual(taxes[0], taxes[1]);
            Assert.Equal("150,000", Ui.Text(main, "TbSyotokuHaito"));
            // The expected deduction is 10% of the 150,000 dividend, and each grid row becomes one
            // entry in DsHaito.
            Assert.Equal("15,000", Ui.Text(main, "TbHaitoKojyo"));
            Assert.Equal(2, Ui.Field<Settings>(main, "appSettings").DsHaito.Length);
        }

        [Fact]
        public void KyuyoSlipGivesTheDependantDeductionOnTheFirstEnter()
        {
            var main = Ui.StartNew();

            Ui.Answer(() => Ui.Handler(main, "cmndKyuyo"), (Action<Form>)(f =>
            {
                Type(f, "TbInKyuyo", "5000000");
                // 5,000,000 of salary less a 1,440,000 deduction gives 3,560,000.
                Assert.Equal("3,560,000", Ui.Text(f, "TbSyotokuKyuyo"));
                Type(f, "TbKyuyoGensenTyo", "100000");
                Type(f, "TbKojyoSyakai", "700000");
                Type(f, "TbKojyoHaigu", "380000");
                Type(f, "TbKyuyoKojyoGokei", "2140000");
                Ui.Find<NumericUpDown>(f, "NumFuyoIppan").Value = 1;
                Ui.Handler(f, "cmndEnter");
            }));

            Assert.True(main.Enabled);
            // One NumFuyoIppan dependant is expected to give 380,000, and the 100,000 withheld
            // splits into 72,491 of tax and a 27,509 refund.
            Assert.Equal("380,000", Ui.Text(main, "TbKojyoHuyo"));
            Assert.Equal("72,491", Ui.Text(main, "TbAllSyotokuzei"));
            Assert.Equal("27,509", Ui.Text(main, "TbKanpuSyotokuzei"));
            Assert.Equal(1, Ui.Field<Settings>(main, "appSettings").NumFuyoIppan);
        }

        [Fact]
        public void NenkinOver65GivesThePensionIncome()
        {
            var main = Ui.StartNew();
            Ui.Find<RadioButton>(main, "RbAge65").Checked = true;
            string[] taxes = null;

            Ui.Answer(() => Ui.Handler(main, "cmndZatu"), (Action<Form>)(f =>
            {
                Type(f, "TbInRoreiNenkin", "2000000");
                // Over 65, 2,000,000 of pension less a 1,100,000 deduction gives 900,000.
                Assert.Equal("900,000", Ui.Text(f, "TbSyotokuZatu"));
                Assert.Equal("2,550", Ui.Text(f, "TbRoreiNenkGensenSyo"));
                taxes = Compare(f);
                Ui.Handler(f, "cmndEnter");
            }));

            Assert.True(main.Enabled);
            // When the income is declared, the income tax is 0, and all 2,550 withheld comes back
            // as a refund.
            Assert.Equal(new[] { "0", "2,550" }, taxes);
            Assert.Equal("2,000,000", Ui.Text(main, "TbInZatu"));
            Assert.Equal("900,000", Ui.Text(main, "TbSyotokuZatu"));
            Assert.Equal("2,550", Ui.Text(main, "TbKanpuSyotokuzei"));
        }
    }
}
