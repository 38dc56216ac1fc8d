/*
 * Holds one phone number split into country, IDD and area codes plus the number itself, together
 * with a numeric ID and a type from the enum below. Each property stores through the inherited
 * SetProperty.
 */
namespace EraModels
{
    public class Phone : BaseDataObject
    {
        private int _phoneId;

        /// <summary>
        /// The values are explicit and run from 0 to 15 with no gaps.
        /// </summary>
        public enum enumPhoneType
        {
            phnTypeUnknown = 0,
            phnTypeHome = 1,
            phnTypeHome2 = 2,
            phnTypeHomeFax = 3,
            phnTypeBusiness = 4,
            phnTypeBusiness2 = 5,
            phnTypeBusinessFax = 6,
            phnTypeMobile = 7,
            phnTypePagers = 8,
            phnTypeCarPhone = 9,
            phnTypeISDN = 10,
            phnTypeRented = 11,
            phnTypeContacts = 12,
            phnTypeBooking = 13,
            phnTypeOffice = 14,
            phnTypeFax = 15,
        }

        /// <summary>
        /// Has no initializer, so a new phone gets phnTypeUnknown, the member with value 0.
        /// </summary>
        private enumPhoneType _phoneType;

        /// <summary>
        /// The four parts start empty and are kept as separate strings; nothing here joins them
        /// into one number.
        /// </summary>
        private string _countryCode = string.Empty;
        private string _IDDCode = string.Empty;
        private string _areaCode = string.Empty;
        private string _phoneNumber = string.Empty;

        // PUBLIC PROPERTIES
        public int PhoneId
        {
            get { return _phoneId; }
            set { SetProperty(ref _phoneId, value); }
        }

        public enumPhoneType PhoneType
        {
            get { return _phoneType; }
            set { SetProperty(ref _phoneType, value); }
        }

        public string CountryCode
        {
            get { return _countryCode; }
            set { SetProperty(ref _countryCode, value); }
        }

        public string IDDCode
        {
            get { return _IDDCode; }
            set { SetProperty(ref _IDDCode, value); }
        }

        public string AreaCode
        {
            get { return _areaCode; }
            set { SetProperty(ref _areaCode, value); }
        }

        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { SetProperty(ref _phoneNumber, value); }
        }
    }
}
