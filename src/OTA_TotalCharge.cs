/*
 * Carries the totals for a rental: rate, voucher and estimated amounts, with the estimate split
 * into gross, net and tax, plus a currency code and a day count.
 */
namespace EraModels
{
    public class OTA_TotalCharge : BaseDataObject
    {
        /// <summary>
        /// No total is derived from another: with EstimatedTotalAmountNet 200 and
        /// EstimatedTotalAmountTax 40, EstimatedTotalAmount stays 0 until set, so whoever fills
        /// this object must keep the three consistent.
        /// </summary>
        decimal _rateTotalAmount;
        decimal _voucherTotalAmount;
        decimal _estimatedTotalAmount;
        decimal _estimatedTotalAmountNet;
        decimal _estimatedTotalAmountTax;
        string _currencyCode = string.Empty;
        /// <summary>
        /// RentalDays is a plain int that defaults to 0, so any division by it must first check for
        /// zero.
        /// </summary>
        int _rentalDays;

        public decimal RateTotalAmount
        {
            get { return _rateTotalAmount; }
            set { SetProperty<decimal>(ref _rateTotalAmount, value); }
        }

        public decimal VoucherTotalAmount
        {
            get { return _voucherTotalAmount; }
            set { SetProperty<decimal>(ref _voucherTotalAmount, value); }
        }

        public decimal EstimatedTotalAmount
        {
            get { return _estimatedTotalAmount; }
            set { SetProperty<decimal>(ref _estimatedTotalAmount, value); }
        }

        public decimal EstimatedTotalAmountNet
        {
            get { return _estimatedTotalAmountNet; }
            set { SetProperty<decimal>(ref _estimatedTotalAmountNet, value); }
        }

        public decimal EstimatedTotalAmountTax
        {
            get { return _estimatedTotalAmountTax; }
            set { SetProperty<decimal>(ref _estimatedTotalAmountTax, value); }
        }

        public string CurrencyCode
        {
            get { return _currencyCode; }
            set { SetProperty<string>(ref _currencyCode, value); }
        }

        public int RentalDays
        {
            get { return _rentalDays; }
            set { SetProperty<int>(ref _rentalDays, value); }
        }

    }
}
