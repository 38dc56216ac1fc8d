/*
 * Holds one priced charge: gross, net and tax amounts, a currency code, descriptive text, two
 * inclusion flags, and optional lists of tax lines and calculations. Every property reads its
 * backing field directly and writes by passing that field by reference to the inherited
 * SetProperty, so any work done on change lives in the base class. The class computes nothing: the
 * three amounts and the TaxInclusive flag are stored side by side, and no rule ties them together.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_Charge : BaseDataObject
    {
        /// <summary>
        /// Amount, AmountNet and AmountTax are independent values; setting AmountNet to 100 and
        /// AmountTax to 20 leaves Amount at whatever it already held, 0 by default.
        /// </summary>
        decimal _amount;
        decimal _amountNet;
        decimal _amountTax;
        string _currencyCode = string.Empty;
        bool _taxInclusive;
        string _description = string.Empty;
        bool _includedInRate;
        bool _includedInEstTotalInd;
        string _purpose = string.Empty;
        /// <summary>
        /// Both lists start null and are never created here, so readers must check for null before
        /// iterating.
        /// </summary>
        List<OTA_TaxAmount> _taxAmounts;
        List<OTA_Calculation> _calculations;

        public decimal Amount
        {
            get { return _amount; }
            set { SetProperty<decimal>(ref _amount, value); }
        }

        public decimal AmountNet
        {
            get { return _amountNet; }
            set { SetProperty<decimal>(ref _amountNet, value); }
        }

        public decimal AmountTax
        {
            get { return _amountTax; }
            set { SetProperty<decimal>(ref _amountTax, value); }
        }

        public string CurrencyCode
        {
            get { return _currencyCode; }
            set { SetProperty<string>(ref _currencyCode, value); }
        }

        public bool TaxInclusive
        {
            get { return _taxInclusive; }
            set { SetProperty<bool>(ref _taxInclusive, value); }
        }

        public string Description
        {
            get { return _description; }
            set { SetProperty<string>(ref _description, value); }
        }

        public bool IncludedInRate
        {
            get { return _includedInRate; }
            set { SetProperty<bool>(ref _includedInRate, value); }
        }

        public bool IncludedInEstTotalInd
        {
            get { return _includedInEstTotalInd; }
            set { SetProperty<bool>(ref _includedInEstTotalInd, value); }
        }

        public string Purpose
        {
            get { return _purpose; }
            set { SetProperty<string>(ref _purpose, value); }
        }

        public List<OTA_TaxAmount> TaxAmounts
        {
            get { return _taxAmounts; }
            set { SetProperty<List<OTA_TaxAmount>>(ref _taxAmounts, value); }
        }

        public List<OTA_Calculation> Calculations
        {
            get { return _calculations; }
            set { SetProperty<List<OTA_Calculation>>(ref _calculations, value); }
        }

    }
}
