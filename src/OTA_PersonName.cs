using System.Xml.Serialization;

namespace EraModels
{
	// Name Information

	/// <summary>
	/// Name Information
	/// </summary>
	public class OTA_PersonName : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// Defaults to the literal "No", the same as OTA_Email.
		/// </summary>
		private string _shareMarketInd = "No";

		/// <summary>
		/// Value indicating where the Customer wishes the SpecialRequestGroup to be shared in the event of another booking
		/// </summary>
		public string ShareMarketInd { get { return _shareMarketInd; } set { SetProperty(ref _shareMarketInd, value); } }

		private string _givenName = string.Empty;

		/// <summary>
		/// First Name
		/// </summary>
		public string GivenName { get { return _givenName; } set { SetProperty(ref _givenName, value); } }

		private string _surname = string.Empty;

		/// <summary>
		/// Last Name
		/// </summary>
		public string Surname { get { return _surname; } set { SetProperty(ref _surname, value); } }
		#endregion
	}
}
