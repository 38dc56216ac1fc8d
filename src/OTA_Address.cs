using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EraModels
{
	// Address Information

	/// <summary>
	/// Address Information
	/// </summary>
	public class OTA_Address : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// Defaults to false, so an address counts as unformatted unless a sender sets this;
		/// callers then read AddressLines rather than the separate street parts.
		/// </summary>
		private bool _formattedInd;

		/// <summary>
		/// Value indicating whether the address is formatted with separate parts for street etc.
		/// </summary>
		public bool FormattedInd { get { return _formattedInd; } set { SetProperty(ref _formattedInd, value); } }


		/// <summary>
		/// Plain int with no enum behind it here; zero is the default whenever no type is assigned.
		/// </summary>
		private int _type;

		/// <summary>
		/// Specifies type of address (such as mailing vs. contact vs. meeting)
		/// </summary>
		public int Type { get { return _type; } set { SetProperty(ref _type, value); } }

		/// <summary>
		/// Starts empty rather than null, so a new address carries no operation until one is set.
		/// </summary>
		private string _operation = string.Empty;

		/// <summary>
		/// When sending requests, either None (no change) or Delete
		/// </summary>
		public string Operation { get { return _operation; } set { SetProperty(ref _operation, value); } }


		private string _cityName = string.Empty;

		/// <summary>
		/// City associated with address
		/// </summary>
		public string CityName { get { return _cityName; } set { SetProperty(ref _cityName, value); } }

		private string _postalCode = string.Empty;

		/// <summary>
		/// Postal code associated with address
		/// </summary>
		public string PostalCode { get { return _postalCode; } set { SetProperty(ref _postalCode, value); } }

		private string _countryName = string.Empty;

		/// <summary>
		/// Country of address
		/// </summary>
		public string CountryName { get { return _countryName; } set { SetProperty(ref _countryName, value); } }

		private string _stateProv = string.Empty;

		/// <summary>
		/// State or province of address
		/// </summary>
		public string StateProv { get { return _stateProv; } set { SetProperty(ref _stateProv, value); } }

		/// <summary>
		/// Not initialised, so this stays null until assigned; callers must check for null before
		/// adding lines. Replacing the whole list raises a change notice, but adding to it does
		/// not.
		/// </summary>
		private List<string> _addressLines;

		/// <summary>
		/// When addresses aren't formatted, this is the address displayed as untyped lines
		/// </summary>
		public List<string> AddressLines { get { return _addressLines; } set { SetProperty(ref _addressLines, value); } }
		#endregion
	}
}
