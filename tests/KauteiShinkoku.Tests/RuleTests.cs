/*
 * Checks the tax rules directly on Calculation, FmJyumin and FmKokuho, without showing any form,
 * at band edges and caps. Fudosan builds settings whose only income is InFudosan, with
 * SyotokuFudosan equal to it. Calc binds the settings, recomputes the incomes and then computes
 * the income tax, and the getters read the results afterwards.
 */
using System;
using Xunit;
using static KauteiShinkoku.utility;

namespace KauteiShinkoku.Tests
{
    /// <summary>
    /// The rules the jobs rest on, computed as Main.calcSyotokuJuminKokuho computes them.
    /// </summary>
    public class RuleTests
    {
        static Settings Fudosan(int syotoku, Age age = Age.Under39)
        {
            return new Settings { InFudosan = syotoku, SyotokuFudosan = syotoku, Age = (int)age };
        }

        static Calculation Calc(Settings settings)
        {
            var calc = new Calculation();
            calc.SetCalculationSettingAddress(settings);
            calc.SyotokuSaikeisani2020();
            calc.CalcSyotokuzei();
            return calc;
        }

        static int? Kokuho(Settings settings)
        {
            var kokuho = new FmKokuho();
            kokuho.CalcKokuhozei(settings, Calc(settings));
            return kokuho.getKokuhozeiNull();
        }

        [Theory]
        [InlineData(2829999, 1949000, 97450)]      // 5%
        [InlineData(2830000, 1950000, 97500)]      // 10% from 1,950,000
        [InlineData(9580000, 9000000, 1434000)]    // 33% from 9,000,000
        [InlineData(40000000, 40000000, 13204000)] // 45%, no basic deduction
        public void IncomeTaxFollowsTheBrackets(int syotoku, int kazei, int zeigaku)
        {
            // 2,829,999 less an 880,000 basic deduction is 1,949,999, which is cut to 1,949,000
            // and taxed at 5% for 97,450. One more yen reaches 1,950,000, where 195,000 less
            // 97,500 gives 97,500.
            Calculation calc = Calc(Fudosan(syotoku));

            Assert.Equal(kazei, calc.getKazeiSyotokuNull());
            Assert.Equal(zeigaku, calc.getZeigakuNull());
        }

        [Theory]
        [InlineData(1320000, 950000, 430000)]
        [InlineData(1320001, 880000, 430000)]
        [InlineData(24000001, 320000, 290000)]
        [InlineData(25000001, 0, 0)]
        public void BasicDeductionShrinksWithIncome(int syotoku, int syotokuzei, int jumin)
        {
            Calculation calc = Calc(Fudosan(syotoku));

            // The income-tax basic deduction steps down at each edge, while the resident-tax one
            // is read through calcKisoKojo; above 25,000,000 both are 0.
            Assert.Equal(syotokuzei, calc.getKojyoKisoNull());
            Assert.Equal(jumin, calc.calcKisoKojo(Calculation.Kiso.JUMIN));
        }

        [Theory]
        [InlineData(650999, 0)]
        [InlineData(651000, 1000)]
        [InlineData(2000000, 1320000)]
        [InlineData(4000000, 2760000)]
        [InlineData(7000000, 5200000)]
        [InlineData(9000000, 7050000)]
        public void SalaryDeductionFollowsTheBands(int kyuyo, int syotoku)
        {
            // 651,000 is 1,000 above the 650,000 minimum deduction; 2,000,000 leaves 1,320,000
            // after a 680,000 deduction.
            Assert.Equal(syotoku, new Calculation().CalcKyuyoSyotoku(kyuyo, TyoseiKojo.Non));
        }

        [Fact]
        public void SalaryOver8_5MillionWithADependantTakesTheAdjustment()
        {
            var settings = new Settings { InKyuyo = 9200000, SyotokuKyuyo = 0, NumFuyoIppan = 1 };

            Calculation calc = Calc(settings);

            // 9,200,000 less a 1,950,000 deduction is 7,250,000, and 10% of the 700,000 above
            // 8,500,000 takes off 70,000 more. SyotokuKyuyo starts at 0, so the figure is derived
            // from InKyuyo.
            Assert.Equal(7180000, calc.getSyotokuKyuyoNull());
            Assert.Equal(1, calc.getKyuyoSyunyuKubunNull());
        }

        [Fact]
        public void SmallSalaryWithAPensionKeepsItsAdjustmentOnEveryRecalculation()
        {
            var settings = new Settings { InKyuyo = 700000, SyotokuKyuyo = 50000, InZatu = 2000000, SyotokuZatu = 900000, Age = (int)Age.Over65 };

            Calculation calc = Calc(settings);
            // A second recalculation checks that the adjustment is not taken again.
            calc.SyotokuSaikeisani2020();

            Assert.Equal(0, calc.getSyotokuKyuyoNull());   // 50,000 less its 50,000 adjustment
            Assert.Equal(2, calc.getKyuyoSyunyuKubunNull());
        }

        [Theory]
        [InlineData(Age.Under39, 500000, 0)]
        [InlineData(Age.Under39, 1000000, 400000)]
        [InlineData(Age.Over65, 3000000, 1900000)]
        [InlineData(Age.Over65, 5000000, 3565000)]
        [InlineData(Age.Over75, 12000000, 10045000)]
        public void PensionDeductionFollowsAgeAndBands(Age age, int nenkin, int syotoku)
        {
            var settings = new Settings { InZatu = nenkin, SyotokuZatu = 0, Age = (int)age };

            // Over 65, 5,000,000 gives 5,000,000 × 85% − 685,000 = 3,565,000; under 65, 1,000,000
            // less a 600,000 minimum leaves 400,000.
            Assert.Equal(syotoku, Calc(settings).getSyotokuZatuNull());
        }

        [Theory]
        [InlineData(PartnerSpec.No, 450000, 0)]
        [InlineData(PartnerSpec.No, 451000, 6000)]
        [InlineData(PartnerSpec.Yes, 1010000, 0)]
        public void ResidentTaxIsNilUpToTheNonTaxableLimit(PartnerSpec spouse, int syotoku, int juminzei)
        {
            Settings settings = Fudosan(syotoku);
            settings.HaiguSpec = (int)spouse;
            var jyumin = new FmJyumin();

            // 1,000 over the 450,000 limit already yields 6,000; with a spouse the limit is
            // higher, so 1,010,000 still yields 0.
            jyumin.CalcJyuminzei(settings, Calc(settings));

            Assert.Equal(juminzei, jyumin.getJyuminzeiNull());
        }

        [Theory]
        [InlineData(Age.Under39, 730000)]   // 540,000 + 190,000
        [InlineData(Age.Over40, 890000)]    // + 160,000
        [InlineData(Age.Over75, 878760)]    // 660,000 + the top 介護 bracket
        public void KokuhoStopsAtItsCaps(Age age, int kokuho)
        {
            // Income of 30,000,000 takes every part of the premium to its cap.
            Settings settings = Fudosan(30000000, age);
            settings.KokuminKenko = true;

            Assert.Equal(kokuho, Kokuho(settings));
        }

        [Theory]
        [InlineData(0, 72920)]          // non-taxable: the first row
        [InlineData(3560000, 123960)]
        [InlineData(4200000, 138540)]   // a bound itself falls in the next bracket
        [InlineData(30000000, 218760)]
        public void KaigoPremiumFollowsTheBrackets(int syotoku, int kaigo)
        {
            Assert.Equal(kaigo, Kokuho(Fudosan(syotoku, Age.Over65)));
        }
    }
}
