/*
 * Holds one location: its description, code and type, flags for renting from and returning to it,
 * coordinates, one address and phone, user-group fields, and lists of addresses, phones and tasks.
 * Instances compare and sort by Description alone through IEquatable and IComparable. GetAddress
 * and GetPhone pick the first list entry of a requested type. RefreshDerivedProperties sets the
 * inherited IsDirty flag from the location's own TranType and its addresses' TranType values.
 * LocationTypeDescription turns the type into display text.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace EraModels {
	public partial class Location : BaseDataObject, IEquatable<Location>, IComparable<Location> {

		// ==========================================================================================================================

		#region Enumerations

		public enum enumLocationType {
			/// <summary>
			/// locType_Root is 1 and locType_Region is set to 3, so 2 has no member. The rest count
			/// up to locType_BusinessUnit at 14.
			/// </summary>
			locType_Unknown,
			locType_Root,
			locType_Region = 3,
			locType_Country,
			locType_Office,
			locType_SubOffice,
			locType_Place,
			locType_Owner,
			locType_Group,
			locType_Territory,
			locType_PointOfSale,
			locType_ReservationPool,
			locType_AvailabilityGroup,
			locType_BusinessUnit
		}

		#endregion

		// ==========================================================================================================================

		#region Declarations

		private int _locationId;
		private string _description = string.Empty;
		private string _code = string.Empty;
		private enumLocationType _locationType;
		/// <summary>
		/// AddressLine1 and CityAddress are held apart from Address and AddressList, and no setter
		/// here copies values between them.
		/// </summary>
		private string _addressLine1 = string.Empty;
		private string _cityAddress = string.Empty;
		private Address _addr;
		private Phone _phone;
		private bool _rentFrom;
		private bool _returnTo;
		private bool _isAirport;
		private int _dailyDrivingDistance;
		private bool _hideInWebList;
		/// <summary>
		/// Both coordinates are nullable, so a coordinate that was never supplied stays null rather
		/// than 0.
		/// </summary>
		private decimal? _longitude;
		private decimal? _latitude;
		private int _groupId;
		private string _userGroup = string.Empty;
		private int _userLevel;
		private bool _admin;
		/// <summary>
		/// The three lists have no initializer and stay null until assigned. GetAddress, GetPhone
		/// and RefreshDerivedProperties check the list they read for null before using it.
		/// </summary>
		private List<Address> _addrList;
		private List<Phone> _phoneList;
		private List<EraTask> _taskList;

		#endregion

		// ==========================================================================================================================

		#region Properties

		public int LocationId {
			get { return _locationId; }
			set { SetProperty(ref _locationId, value); }
		}

		public string Description {
			get { return _description; }
			set { SetProperty(ref _description, value); }
		}

		public string Code {
			get { return _code; }
			set { SetProperty(ref _code, value); }
		}

		public enumLocationType LocationType {
			get { return _locationType; }
			set { SetProperty(ref _locationType, value); }
		}

		public string AddressLine1 {
			get { return _addressLine1; }
			set { SetProperty(ref _addressLine1, value); }
		}

		public string CityAddress {
			get { return _cityAddress; }
			set { SetProperty(ref _cityAddress, value); }
		}

		public Address Address {
			get { return _addr; }
			set { SetProperty(ref _addr, value); }
		}

		public Phone Phone {
			get { return _phone; }
			set { SetProperty(ref _phone, value); }
		}

		public bool RentFrom {
			get { return _rentFrom; }
			set { SetProperty(ref _rentFrom, value); }
		}

		public bool ReturnTo {
			get { return _returnTo; }
			set { SetProperty(ref _returnTo, value); }
		}

		public bool IsAirport {
			get { return _isAirport; }
			set { SetProperty(ref _isAirport, value); }
		}

		public int DailyDrivingDistance {
			get { return _dailyDrivingDistance; }
			set { SetProperty(ref _dailyDrivingDistance, value); }
		}

		public bool HideInWebList {
			get { return _hideInWebList; }
			set { SetProperty(ref _hideInWebList, value); }
		}

		public decimal? Longitude {
			get { return _longitude; }
			set { SetProperty(ref  _longitude, value); }
		}

		public decimal? Latitude {
			get { return _latitude; }
			set { SetProperty(ref _latitude, value); }
		}

		public int GroupId {
			get { return _groupId; }
			set { SetProperty(ref _groupId, value); }
		}
		
		public string UserGroup {
			get { return _userGroup; }
			set { SetProperty(ref _userGroup, value); }
		}

		public int UserLevel {
			get { return _userLevel; }
			set { SetProperty(ref _userLevel, value); }
		}

		public bool Admin {
			get { return _admin; }
			set { SetProperty(ref _admin, value); }
		}

		public List<Address> AddressList {
			get { return _addrList; }
			set { SetProperty(ref _addrList, value); }
		}

		public List<Phone> PhoneList {
			get { return _phoneList; }
			set { SetProperty(ref _phoneList, value); }
		}

		public List<EraTask> TaskList {
			get { return _taskList; }
			set { SetProperty(ref _taskList, value); }
		}

		#endregion

		// ==========================================================================================================================

		#region  Methods

		public bool Equals(Location other) {
			if (other == null) { return false; }
			// Equality and ordering use Description only, so two locations with different ids but
			// the same description are equal; a null Description sorts first.
			return (string.Equals(this.Description, other.Description));
		}

		public int CompareTo(Location other) {
			// A null other sorts before this instance. string.Compare with two strings compares by
			// the current culture.
			if (other == null) { return 1; }
			return (string.Compare(this.Description, other.Description));
		}

		/// <summary>
		/// Returns the first address in list order whose AddressType matches, so with duplicates
		/// the earlier entry wins. It returns null when the list is null or has no match, and it
		/// never looks at the separate Address property.
		/// </summary>
		public Address GetAddress(Address.enumAddressType whichAddr) {
			Address address = null;
			if (_addrList != null) {
				address = _addrList.Where(arg => (arg.AddressType == whichAddr)).FirstOrDefault();
			}
			return address;
		}

		/// <summary>
		/// Same lookup for phones: the first match by PhoneType, or null, without looking at the
		/// Phone property.
		/// </summary>
		public Phone GetPhone(Phone.enumPhoneType whichPhone) {
			Phone phone = null;
			if (_phoneList != null) {
				phone = _phoneList.Where(arg => (arg.PhoneType == whichPhone)).FirstOrDefault();
			}
			return phone;
		}

		public void RefreshDerivedProperties() {
			// Recomputed and assigned on each call, so an earlier true is cleared when nothing
			// qualifies. Only the location's own TranType and the address list count; phones and
			// tasks are not inspected. For example, an empty TranType and one address with
			// TranType set give IsDirty true.
			bool _isDirty = false;
			if (TranType != "" && TranType != null) {
				_isDirty = true;
			} else if (_addrList != null) {
				if (_addrList.Where(arg => arg.TranType != "" && arg.TranType != null).ToList().Count > 0) {
					_isDirty = true;
				}
			}
			IsDirty = _isDirty;
		}

		/// <summary>
		/// Each defined type has its own text, with locType_Root shown as "Root Location". An
		/// undefined value such as 2 matches no case and returns an empty string.
		/// </summary>
		public string LocationTypeDescription() {
			string s = string.Empty;
			switch (_locationType) {
				case enumLocationType.locType_Unknown: s = "Unknown"; break;
				case enumLocationType.locType_AvailabilityGroup: s = "Availability Group"; break;
				case enumLocationType.locType_BusinessUnit: s = "Business Unit"; break;
				case enumLocationType.locType_Country: s = "Country"; break;
				case enumLocationType.locType_Group: s = "Group"; break;
				case enumLocationType.locType_Office: s = "Office"; break;
				case enumLocationType.locType_Owner: s = "Owner"; break;
				case enumLocationType.locType_Place: s = "Place"; break;
				case enumLocationType.locType_PointOfSale: s = "Point of Sale"; break;
				case enumLocationType.locType_Region: s = "Region"; break;
				case enumLocationType.locType_ReservationPool: s = "Reservation Pool"; break;
				case enumLocationType.locType_Root: s = "Root Location"; break;
				case enumLocationType.locType_SubOffice: s = "Sub-Office"; break;
				case enumLocationType.locType_Territory: s = "Territory"; break;
			}
			return s;
		}

		#endregion

		// ==========================================================================================================================

		#region  Constructors

		public Location() { }

		#endregion

		// ==========================================================================================================================

	}
}
