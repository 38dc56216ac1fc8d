using System;
using System.Xml.Serialization;

namespace EraModels
{
	// Rate Range Information

	/// <summary>
	/// Rate Range Information
	/// </summary>
	public class OTA_RateRange : BaseDataObject
	{
		#region Properties
		/// <summary>
		/// The only member of this class, and empty by default.
		/// </summary>
		private string _currencyCode = string.Empty;

		/// <summary>
		/// Currency code at the RA-Result level, defining the unit of measure for all RA-Base origin
		/// </summary>
		public string CurrencyCode { get { return _currencyCode; } set { SetProperty(ref _currencyCode, value); } }
		#endregion
	}
}
