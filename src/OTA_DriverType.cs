using System;
using System.Xml.Serialization;

namespace EraModels
{
	// Drive Type Information

	/// <summary>
	/// Driver Type Information
	/// </summary>
	public class OTA_DriverType : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// Starts at 1 rather than 0, so an unset code still sends a non-zero value.
		/// </summary>
		private int _code = 1;
		
		/// <summary>
		/// Indicates what kind of driver is driving in a vehicle rental - one-way rental with dropoff at another branch, two way with return to same branch, etc.
		/// </summary>
		public int Code { get { return _code; } set { SetProperty(ref _code, value); } }

		/// <summary>
		/// Nullable, so an unknown age stays null instead of showing as 0.
		/// </summary>
		private int? _age;

		/// <summary>
		/// Age of driver
		/// </summary>
		public int? Age { get { return _age; } set { SetProperty(ref _age, value); } }

		/// <summary>
		/// One driver by default.
		/// </summary>
		private int _quantity = 1;

		/// <summary>
		/// Driver quantity (number of drivers total)
		/// </summary>
		public int Quantity { get { return _quantity; } set { SetProperty(ref _quantity, value); } }
		#endregion
	}
}
