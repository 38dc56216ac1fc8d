/*
 * Checks the amounts a charge derives: Balance from the decimal amounts, and display totals by
 * adding net and tax strings.
 */
using EraModels;
using Xunit;

namespace EraModels.Tests
{
    public class ChargeTests
    {
        /// <summary>
        /// Balance is computed on read, so changing Amount alone moves it: 100 - 30 = 70, then 120
        /// - 30 = 90.
        /// </summary>
        [Fact]
        public void BalanceFollowsAmountLessAmountPaid()
        {
            var charge = new Charge { Amount = 100m, AmountPaid = 30m };
            Assert.Equal(70m, charge.Balance);

            charge.Amount = 120m;
            Assert.Equal(90m, charge.Balance);
        }

        [Fact]
        public void DisplayAmountsAddNetAndTaxAndDerivePaid()
        {
            // 80 + 20 = 100 and 30 + 10 = 40; the paid text is total less balance, 100 - 40 = 60.
            var charge = new Charge { DisplayAmountNet = "80", DisplayAmountTax = "20", DisplayBalanceNet = "30", DisplayBalanceTax = "10" };

            Assert.Equal("100", charge.DisplayAmount);
            Assert.Equal("40", charge.DisplayBalance);
            Assert.Equal("60", charge.DisplayAmountPaid);
        }

        [Fact]
        public void DisplayTotalsWaitForBothPartsOfAPair()
        {
            // The amount pair lacks its tax part, so DisplayAmount stays empty, and so does the
            // paid text built from it.
            var charge = new Charge { DisplayAmountNet = "80", DisplayBalanceNet = "30", DisplayBalanceTax = "10" };

            Assert.Equal("", charge.DisplayAmount);
            Assert.Equal("40", charge.DisplayBalance);
            Assert.Equal("", charge.DisplayAmountPaid);
        }

        [Fact]
        public void DisplayPartThatDoesNotParseCountsAsZero()
        {
            // A part that fails to parse still completes the pair and adds as zero: 80 + 0 = 80.
            var charge = new Charge { DisplayAmountNet = "80", DisplayAmountTax = "n/a" };

            Assert.Equal("80", charge.DisplayAmount);
        }
    }
}
