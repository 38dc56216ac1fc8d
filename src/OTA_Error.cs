using System.Xml.Serialization;

namespace EraModels
{
	// Error Information

	/// <summary>
	/// Error Information
	/// </summary>
	public class OTA_Error : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// -1 marks an error whose code has not been set, since 0 could be a real code.
		/// </summary>
		private int _code = -1;
		/// <summary>
		/// Error code mapping to specific error defined by OTA
		/// </summary>
		public int Code { get { return _code; } set { SetProperty(ref _code, value); } }

		private string _shortText = string.Empty;

		/// <summary>
		/// Additional descriptive text about the error
		/// </summary>
		public string ShortText { get { return _shortText; } set { SetProperty(ref _shortText, value); } }
		#endregion
	}
}
