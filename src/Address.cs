using System.Linq;

namespace EraModels
{
    /// <summary>
    /// Shared address record. Every property raises a change notification through SetProperty, and
    /// the string fields start as empty rather than null.
    /// </summary>
    public class Address : BaseDataObject
    {
        #region Enumerated values

        /// <summary>
        /// The numbers are not contiguous, so a serialised integer must keep its exact value. Do
        /// not renumber the members or insert new ones between them.
        /// </summary>
        public enum enumAddressType
        {
            addrUnknown = 0,                        // is not known.

            addrOffice = 1,                         // is an office of a company, which is not the HQ. The attributes of this address type are AptOffice, BuildingName, StreetAddr, LocalityName, DependentLocalityName, DoubleDependentLocalityName, PostTown, County, Province, District, StateProvinceName, CountryCode, PostCode, ZipCode, PostOffice, WWW addresses, email addresses and phone numbers.

            addrHome = 2,                           // is a home address of a customer (person). The attributes of this type are AptNumber, BuildingName, StreetAddr, LocalityName, DependentLocalityName, DoubleDependentLocalityName, PostTown, County, Province, District, StateProvinceName, CountryCode, PostCode, ZipCode, PostOffice, WWW addresses, email addresses and phone numbers.

            addrRentalLoc = 3,                      // is the address of a rental outlet. The attributes of this type are AptNumber, BuildingName, StreetAddr, LocalityName, DependentLocalityName, DoubleDependentLocalityName, PostTown, County, Province, District, StateProvinceName, CountryCode, PostCode, ZipCode, PostOffice, WWW addresses, email addresses and phone numbers.

            /// <summary>
            /// The name keeps the "add" prefix instead of "addr". Renaming it changes any
            /// serialised name that depends on it.
            /// </summary>
            addLocal = 4,                           // is a local address of a customer (person) current to a rental. This is of the same form as the Home address described above.

            addrDelivery = 5,                       // is the address to which a vehicle is to be delivered.

            addrCollection = 7,                     // is the address, from which a vehicle is to be collected.

            addrPostal = 9,                         // is the address of an entity, which is a PO Box, Private Bag, etc. The attributes of this type are AddressId, AddressType, PostBox, BoxIdentifier, LocationName, DeliveryInstallation, PostOffice, PostTown, PostCode, ZipCode, SortingCode, District, County, Province, StateProvinceName, CountryCode, PhoneNumbers, fax, mobile, URLs and email addresses.

            /// <summary>
            /// Together with the members below, this has no description of its own. Only the
            /// numeric value shows how it differs from the others.
            /// </summary>
            addrBusiness = 11,
            addrHQ = 15,                            // is a headquarters address (or the HQ office of a company).
            addrBilling = 16,
            addrPostal2 = 18,
            addrStreet = 20,
            addrReturnLoc = 23
        }

        #endregion

        #region get/set Properties  -  JSON-serialisable only, no calculated properties
        /// <summary>
        /// Defaults to 0, which is also the value of addrUnknown in AddressType.
        /// </summary>
        private int _addressId;
        public int AddressId { get { return _addressId; } set { SetProperty(ref _addressId, value); } }
        private enumAddressType _addressType;
        public enumAddressType AddressType { get { return _addressType; } set { SetProperty(ref _addressType, value); } }
        private string _addressLine1 = string.Empty;
        /// <summary>
        /// Four free-form lines are stored here, rather than the separate structured fields listed
        /// in the type comments.
        /// </summary>
        public string AddressLine1 { get { return _addressLine1; } set { SetProperty(ref _addressLine1, value); } }
        private string _addressLine2 = string.Empty;
        public string AddressLine2 { get { return _addressLine2; } set { SetProperty(ref _addressLine2, value); } }
        private string _addressLine3 = string.Empty;
        public string AddressLine3 { get { return _addressLine3; } set { SetProperty(ref _addressLine3, value); } }
        private string _addressLine4 = string.Empty;
        public string AddressLine4 { get { return _addressLine4; } set { SetProperty(ref _addressLine4, value); } }
        private string _city = string.Empty;
        public string City { get { return _city; } set { SetProperty(ref _city, value); } }
        private string _county = string.Empty;
        public string County { get { return _county; } set { SetProperty(ref _county, value); } }
        private string _state = string.Empty;
        public string State { get { return _state; } set { SetProperty(ref _state, value); } }
        private string _countryCode = string.Empty;
        public string CountryCode { get { return _countryCode; } set { SetProperty(ref _countryCode, value); } }
        private string _zipCode = string.Empty;
        public string ZipCode { get { return _zipCode; } set { SetProperty(ref _zipCode, value); } }
        #endregion

        /// <summary>
        /// The parameterless constructor lets serialisers create the object.
        /// </summary>
        public Address() { }
    }
}
