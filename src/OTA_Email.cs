using System.Linq;
using System.Xml.Serialization;

namespace EraModels
{
	// Email Information

	/// <summary>
	/// Email Information
	/// </summary>
	public class OTA_Email : BaseDataObject
	{
		#region Properties

		private int _emailType;

		/// <summary>
		/// Value indicating the E-mail type, such as Work, Personal, etc.
		/// </summary>
		public int EmailType { get { return _emailType; } set { SetProperty(ref _emailType, value); } }

		private string _address = string.Empty;

		/// <summary>
		/// E-mail address
		/// </summary>
		public string Address { get { return _address; } set { SetProperty(ref _address, value); } }

		/// <summary>
		/// Empty means no operation is set for this entry.
		/// </summary>
		private string _operation = string.Empty;

		/// <summary>
		/// Insert or Update - When sending requests assume No Operation from UI for now.
		/// </summary>
		public string Operation { get { return _operation; } set { SetProperty(ref _operation, value); } }

		/// <summary>
		/// Defaults to the literal "No", not an empty string; the same default is used in
		/// OTA_PersonName.
		/// </summary>
		private string _shareMarketInd = "No";

		/// <summary>
		/// Value indicating where the Customer wishes the SpecialRequestGroup to be shared in the event of another booking
		/// </summary>
		public string ShareMarketInd { get { return _shareMarketInd; } set { SetProperty(ref _shareMarketInd, value); } }
		#endregion
	}
}
