/*
 * Checks the setup screen in two cases. Enter stores the edited rates into the settings, and the
 * main form then recomputes its resident tax. An empty required box blocks Enter, and Cancel
 * leaves the settings as they were.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static KauteiShinkoku.utility;

namespace KauteiShinkoku.Tests
{
    public class SetupTests
    {
        [Fact]
        public void EnterWritesTheSettingsAndTheResidentTaxIsRecomputed()
        {
            var main = Ui.Start(Ui.Save(Ui.Salary()));
            string before = Ui.Text(main, "TbJyuminzei");
            FmSetup shown = null;

            Ui.Answer(() => Ui.Handler(main, "cmndSetup"), (Action<Form>)(f =>
            {
                shown = (FmSetup)f;
                // The shown defaults are 6, 5,000 and 13 DgbKaigo rows, and after Enter the screen
                // reports ChangeEnter.
                Assert.Equal("6", Ui.Text(f, "TbSiminzei"));
                Assert.Equal("5,000", Ui.Text(f, "TbJyuminKintowari"));
                Assert.Equal(13, Ui.Find<DataGridView>(f, "DgbKaigo").RowCount);
                Ui.Find<TextBox>(f, "TbSiminzei").Text = "8";
                Ui.Handler(f, "cmndEnter");
            }));

            Assert.True(main.Enabled);
            Assert.Equal(DataChanged.ChangeEnter, shown.DataChanged);
            Settings settings = Ui.Field<Settings>(main, "appSettings");
            Assert.Equal(8m, settings.Siminsei);
            Assert.NotEqual(before, Ui.Text(main, "TbJyuminzei"));
        }

        [Fact]
        public void EmptyRequiredBoxTurnsYellowAndKeepsTheSettings()
        {
            var settings = new Settings();
            var setup = new FmSetup(settings);

            Ui.Answer(() => setup.ShowDialog(), (Action<Form>)(f =>
            {
                TextBox kintowari = Ui.Find<TextBox>(f, "TbJyuminKintowari");
                kintowari.Text = "";
                Ui.Find<TextBox>(f, "TbSiminzei").Text = "8";
                Ui.Handler(f, "cmndEnter");
                // Enter is refused here: the box turns yellow and the screen stays shown.
                Assert.Equal(Color.Yellow, kintowari.BackColor);
                Assert.True(f.Visible);
                Ui.Handler(f, "cmndCancel");
            }));

            // A new Settings holds 5,000 and 6, and after Cancel it has taken neither the typed 8
            // nor the cleared box.
            Assert.Equal(5000, settings.JyuminKintowari);
            Assert.Equal(6m, settings.Siminsei);
        }
    }
}
