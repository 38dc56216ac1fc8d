using System.Xml.Serialization;

namespace EraModels
{
	// Customer Booking Information

	/// <summary>
	/// Customer Booking Information
	/// </summary>
	public class OTA_Customer : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// Starts null; callers must assign a Primary before reaching customer details through it.
		/// </summary>
		private OTA_Primary _primary;

		/// <summary>
		/// Makes the Primary Customer Element of Customer XML data
		/// </summary>
		public OTA_Primary Primary { get { return _primary; } set { SetProperty(ref _primary, value); } }
		#endregion
	}
}
