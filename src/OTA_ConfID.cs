using System;
using System.Linq;
using System.Xml.Serialization;

namespace EraModels
{
	// Confirmation ID Information

	/// <summary>
	/// Confirmation ID Information
	/// </summary>
	public class OTA_ConfID : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// Empty by default; the allowed values are not checked here.
		/// </summary>
		private string _type = string.Empty;

		/// <summary>
		/// Value indicating what purpose the Confirmation ID serves - confirmation # from vendor, our itinerary, etc.
		/// </summary>
		public string Type { get { return _type; } set { SetProperty(ref _type, value); } }

		private string _confID = string.Empty;

		/// <summary>
		/// The actual Confirmation ID
		/// </summary>
		public string ConfID { get { return _confID; } set { SetProperty(ref _confID, value); } }
		#endregion
	}
}
