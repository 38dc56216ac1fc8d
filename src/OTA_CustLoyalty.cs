using System;
using System.Xml.Serialization;

namespace EraModels
{
	// Customer loyalty information such as frequent flier numbers
	public class OTA_CustLoyalty : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// All three identifiers start empty rather than null, so a new instance carries no program
		/// link.
		/// </summary>
		private string _programID = string.Empty;

		/// <summary>
		/// Identifier of program to which this applies (e.g. frequent flyer number)
		/// </summary>
		public string ProgramID { get { return _programID; } set { SetProperty(ref _programID, value); } }

		private string _membershipID = string.Empty;

		/// <summary>
		/// Identifier such as actual club membership number
		/// </summary>
		public string MembershipID { get { return _membershipID; } set { SetProperty(ref _membershipID, value); } }

		private string _travelSector = string.Empty;

		/// <summary>
		/// Type of travel handled by loyalty program
		/// </summary>
		public string TravelSector { get { return _travelSector; } set { SetProperty(ref _travelSector, value); } }
		#endregion
	}
}
