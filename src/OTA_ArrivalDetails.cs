using System;
using System.Xml.Serialization;

namespace EraModels
{
	// Contains Object class for flight arrival information

	/// <summary>
	/// Flight arrival information
	/// </summary>
	public class OTA_ArrivalDetails : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// String defaults start empty rather than null throughout this class.
		/// </summary>
		private string _transportationCode = string.Empty;

		/// <summary>
		/// Code for transport mode (such as air, bus, etc.)
		/// </summary>
		public string TransportationCode { get { return _transportationCode; } set { SetProperty(ref _transportationCode, value); } }

		private string _number = string.Empty;

		/// <summary>
		/// Conveyance number (e.g. a flight number)
		/// </summary>
		public string Number { get { return _number; } set { SetProperty(ref _number, value); } }

		/// <summary>
		/// Nested objects start null and are never created here; callers must assign them before
		/// reading their members.
		/// </summary>
		private OTA_Location _arrivalLocation;

		/// <summary>
		/// Where traveler is picked up
		/// </summary>
		public OTA_Location ArrivalLocation { get { return _arrivalLocation; } set { SetProperty(ref _arrivalLocation, value); } }

		private OTA_OperatingCompany _operatingCompany;

		/// <summary>
		/// Airline that's operating the flight
		/// </summary>
		public OTA_OperatingCompany OperatingCompany { get { return _operatingCompany; } set { SetProperty(ref _operatingCompany, value); } }
		#endregion
	}
}
