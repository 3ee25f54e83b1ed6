/*
 * Starts the main window on settings files written by Ui.Save and reads its results from text
 * boxes, with Ui.Start answering the load notice with OK and passing back its captions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static KauteiShinkoku.utility;

namespace KauteiShinkoku.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartWithSavedFileShowsItsResultsBehindTheNotice()
        {
            var captions = new List<string>();
            // Save puts tax2025.xml in a new temp folder, and the title shows that file name.
            var main = Ui.Start(Ui.Save(Ui.Salary()), captions);

            Assert.Equal(new[] { "提出は、2026年2,3月になります" }, captions);
            Assert.Equal("確定申告と住民税国保 tax2025.xml(令和7年)", main.Text);
            Assert.Equal("5,000,000", Ui.Text(main, "TbInKyuyo"));
            // The saved SyotokuKyuyo of 3,560,000 appears as is and is also the total.
            Assert.Equal("3,560,000", Ui.Text(main, "TbSyotokuKyuyo"));
            Assert.Equal("3,560,000", Ui.Text(main, "TbSyotokuTotal"));
        }

        [Theory]
        [InlineData(PartnerSpec.No, "401,900")]
        [InlineData(PartnerSpec.Yes, "451,900")]
        public void KokuhoCountsTheSpouseAsASecondHead(PartnerSpec spouse, string kokuho)
        {
            Settings settings = Ui.Salary();
            settings.KokuminKenko = true;
            settings.Age = (int)Age.Over40;
            settings.HaiguSpec = (int)spouse;
            var main = Ui.Start(Ui.Save(settings));

            // With the spouse counted, the tax is 50,000 higher (451,900 − 401,900).
            Assert.Equal(kokuho, Ui.Text(main, "TbKokuhozei"));
        }
    }
}
