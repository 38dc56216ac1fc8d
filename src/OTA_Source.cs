/*
 * Pairs two ISO code strings, country and currency; both start as empty strings rather than null,
 * and the setters do no format check of their own.
 */
namespace EraModels
{
    public class OTA_Source : BaseDataObject
    {
        string _isoCountry = string.Empty;
        string _isoCurrency = string.Empty;

        public string ISOCountry
        {
            get { return _isoCountry; }
            set { SetProperty<string>(ref _isoCountry, value); }
        }

        public string ISOCurrency
        {
            get { return _isoCurrency; }
            set { SetProperty<string>(ref _isoCurrency, value); }
        }

    }
}
