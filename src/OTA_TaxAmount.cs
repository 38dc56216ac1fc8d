/*
 * Describes one tax line as a total, a currency code, a percentage and a description, each stored
 * through SetProperty.
 */
namespace EraModels
{
    public class OTA_TaxAmount : BaseDataObject
    {
        /// <summary>
        /// Total is not computed from Percentage, so Percentage 10 with Total 0 is a state this
        /// class accepts.
        /// </summary>
        decimal _total;
        string _currencyCode = string.Empty;
        decimal _percentage;
        string _description = string.Empty;

        public decimal Total
        {
            get { return _total; }
            set { SetProperty<decimal>(ref _total, value); }
        }

        public string CurrencyCode
        {
            get { return _currencyCode; }
            set { SetProperty<string>(ref _currencyCode, value); }
        }

        public decimal Percentage
        {
            get { return _percentage; }
            set { SetProperty<decimal>(ref _percentage, value); }
        }

        public string Description
        {
            get { return _description; }
            set { SetProperty<string>(ref _description, value); }
        }

    }
}
