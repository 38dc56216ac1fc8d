/*
 * Holds one phone entry as five strings, each written through the inherited SetProperty.
 */
namespace EraModels
{
    public class OTA_Telephone : BaseDataObject
    {
        /// <summary>
        /// ShareMarketInd is the only field here with a non-empty default, starting as "No", so an
        /// untouched instance carries that value while the other four start empty.
        /// </summary>
        string _shareMarketInd = "No";
        string _phoneTechType = string.Empty;
        string _phoneUseType = string.Empty;
        string _phoneNumber = string.Empty;
        string _operation = string.Empty;

        public string ShareMarketInd
        {
            get { return _shareMarketInd; }
            set { SetProperty<string>(ref _shareMarketInd, value); }
        }

        public string PhoneTechType
        {
            get { return _phoneTechType; }
            set { SetProperty<string>(ref _phoneTechType, value); }
        }

        public string PhoneUseType
        {
            get { return _phoneUseType; }
            set { SetProperty<string>(ref _phoneUseType, value); }
        }

        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { SetProperty<string>(ref _phoneNumber, value); }
        }

        public string Operation
        {
            get { return _operation; }
            set { SetProperty<string>(ref _operation, value); }
        }

    }
}
