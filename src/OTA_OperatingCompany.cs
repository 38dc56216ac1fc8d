using System.Xml.Serialization;

namespace EraModels
{
	// Operating Company Information

	/// <summary>
	/// Operating Company Information
	/// </summary>
	public class OTA_OperatingCompany : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// Short carrier code, with the readable name held apart in CompanyShortName.
		/// </summary>
		private string _code = string.Empty;

		/// <summary>
		/// Value indicating the type of OperatingCompany, such as LH for Lufthansa
		/// </summary>
		public string Code { get { return _code; } set { SetProperty(ref _code, value); } }

		private string _companyShortName = string.Empty;

		/// <summary>
		/// Name of the Operating Company
		/// </summary>
		public string CompanyShortName { get { return _companyShortName; } set { SetProperty(ref _companyShortName, value); } }
		#endregion
	}
}
