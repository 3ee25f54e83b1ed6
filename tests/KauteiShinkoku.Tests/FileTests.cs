/*
 * Exercises the main form's file handling: loading a file and importing its dataset companion,
 * saving and reopening on the next start, the overwrite question on close, the refusal to write
 * files named for years before 2020, and the reset after a failed load. Each test drives the
 * form's command or closing handlers, then reads its private fields and text boxes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace KauteiShinkoku.Tests
{
    public class FileTests
    {
        [Fact]
        public void LoadRecomputesAndImportsTheListsOfAnOldDatasetFile()
        {
            Settings file = Ui.Salary();
            file.ReqXml2Read = true;    // a file that keeps its lists in a dataset file beside it
            string path = Ui.Save(file);
            var old = new DsSyuzenhi();
            old.DtSyuzenhi.Rows.Add(true, "屋根", 100000);
            old.DtZappi.Rows.Add(true, "電気", 40000, (short)50);
            old.DtHaito.Rows.Add("A社", 100000, 15315, 5000);
            old.WriteXml(path + "2");
            var main = Ui.StartNew();

            // Of the two loads, only the one whose companion was written to path + "2" is expected
            // to succeed; the other is expected to report that the load failed.
            var failed = Ui.Answer(() => Ui.Handler(main, "cmndFileLoad"), Ui.Save(file), DialogResult.OK);
            var captions = Ui.Answer(() => Ui.Handler(main, "cmndFileLoad"), path);

            Assert.Equal("ファイルのロードに失敗しました", failed[1]);
            Assert.Single(captions);
            // A successful import also recomputes the totals and clears ReqXml2Read, and the lists
            // then sit in the settings themselves.
            Assert.Equal("3,560,000", Ui.Text(main, "TbSyotokuKyuyo"));
            Settings settings = Ui.Field<Settings>(main, "appSettings");
            Assert.False(settings.ReqXml2Read);
            // Row columns map onto list fields in order: on, item, price and, for the expense
            // rows, the percentage; the last column of the dividend row becomes Juminzei.
            Assert.Equal(true, settings.DsFudSyuzen[0].On);
            Assert.Equal(100000, settings.DsFudSyuzen[0].Price);
            Assert.Equal("電気", settings.DsFudZappi[0].Item);
            Assert.Equal(50, settings.DsFudZappi[0].Percent);
            Assert.Equal(5000, settings.DsHaito[0].Juminzei);
        }

        [Fact]
        public void SaveWritesTheFileAndTheNextStartReopensIt()
        {
            var main = Ui.StartNew();
            Ui.Find<TextBox>(main, "TbKojyoIryo").Text = "100000";
            string path = Ui.TempPath("tax2025.xml");

            var captions = Ui.Answer(() => Ui.Handler(main, "cmndFileSave"), path);

            Assert.Single(captions);
            string xml = File.ReadAllText(path);
            Assert.Contains("<KojyoIryo>100000</KojyoIryo>", xml);
            Assert.Contains("<ReqXml2Read>false</ReqXml2Read>", xml);
            // Started without a path, the form is expected to reopen the file just saved, with the
            // 2025 in its name shown as 令和7年 in the title.
            var next = Ui.Start(null);
            Assert.Equal("確定申告と住民税国保 tax2025.xml(令和7年)", next.Text);
            Assert.Equal("100,000", Ui.Text(next, "TbKojyoIryo"));
        }

        [Theory]
        [InlineData(DialogResult.Yes, false, true)]
        [InlineData(DialogResult.No, false, false)]
        [InlineData(DialogResult.Cancel, true, false)]
        public void ClosingWithChangesAsksToOverwriteTheFile(DialogResult answer, bool staysOpen, bool saved)
        {
            string path = Ui.Save(Ui.Salary());
            var main = Ui.Start(path);
            Ui.Find<TextBox>(main, "TbKojyoIryo").Text = "100000";
            var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);

            // Yes saves and closes, No closes without saving, and Cancel keeps the form open; each
            // case asks exactly one 質問 question.
            var captions = Ui.Answer(() => Ui.Call(main, "Main_FormClosing", main, closing), answer);

            Assert.Equal(new[] { "質問" }, captions);
            Assert.Equal(staysOpen, closing.Cancel);
            Assert.Equal(saved, File.ReadAllText(path).Contains("<KojyoIryo>100000</KojyoIryo>"));
        }

        [Fact]
        public void FilesNamedBefore2020AreNeverWritten()
        {
            var main = Ui.StartNew();
            Ui.Find<TextBox>(main, "TbKojyoIryo").Text = "100000";
            string old = Ui.TempPath("tax2019.xml");

            var saving = Ui.Answer(() => Ui.Handler(main, "cmndFileSave"), old, DialogResult.OK);
            var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // Answering Yes to the close question leads into saving under the old name, and the
            // refusal there is expected to keep the form open.
            var asking = Ui.Answer(() => Ui.Call(main, "Main_FormClosing", main, closing), DialogResult.Yes, old, DialogResult.OK);

            Assert.Equal("2020以降用です", saving[1]);
            Assert.Equal("2020以降用です", asking[2]);
            Assert.True(closing.Cancel);
            Assert.False(File.Exists(old));

            // A file already named for 2019 is opened and changed, yet closing asks nothing and
            // goes ahead.
            var opened = Ui.Start(Ui.Save(Ui.Salary(), "tax2019.xml"));
            Ui.Find<TextBox>(opened, "TbKojyoIryo").Text = "100000";
            closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Assert.Empty(Ui.Answer(() => Ui.Call(opened, "Main_FormClosing", opened, closing)));
            Assert.False(closing.Cancel);
        }

        [Fact]
        public void FailedLoadSaysSoAndForgetsTheFile()
        {
            var main = Ui.Start(Ui.Save(Ui.Salary()));
            string broken = Ui.TempPath("tax2025.xml");
            // The XML is unterminated and its salary field is not a number.
            File.WriteAllText(broken, "<Settings><InKyuyo>x</InKyuyo>");

            var captions = Ui.Answer(() => Ui.Handler(main, "cmndFileLoad"), broken, DialogResult.OK);

            Assert.Equal("ファイルのロードに失敗しました", captions[1]);
            // After the failure, the title drops the file name, the remembered start file is null
            // and the salary box is empty.
            Assert.Equal("確定申告と住民税国保 ", main.Text);
            Assert.Null(Ui.Field<string>(main, "startFileIni"));
            Assert.Equal("", Ui.Text(main, "TbInKyuyo"));
        }
    }
}
