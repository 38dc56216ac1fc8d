using System;

namespace EraModels
{
	/// <summary>
	/// Off-location pickup or dropoff details. Every nested object here starts null.
	/// </summary>
	public class OTA_OffLocService : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// Kept as a string code, not an int or enum, so no range check is made here.
		/// </summary>
		private string _type = string.Empty;

		/// <summary>
		/// Type: 1 = Pickup, 2 = Dropoff
		/// </summary>
		public string Type { get { return _type; } set { SetProperty(ref _type, value); } }

		private OTA_Address _address;

		/// <summary>
		/// Address.
		/// </summary>
		public OTA_Address Address { get { return _address; } set { SetProperty(ref _address, value); } }

		private OTA_PersonName _personName;

		/// <summary>
		/// Name of person relevant to off-location service.
		/// </summary>
		public OTA_PersonName PersonName { get { return _personName; } set { SetProperty(ref _personName, value); } }

		private OTA_Telephone _telephone;

		/// <summary>
		/// Telephone number.
		/// </summary>
		public OTA_Telephone Telephone { get { return _telephone; } set { SetProperty(ref _telephone, value); } }
		#endregion
	}
}
