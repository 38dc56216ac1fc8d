using System.Xml.Serialization;

namespace EraModels
{
	// Rate Qualifying Information

	/// <summary>
	/// Rate Qualifying Information
	/// </summary>
	public class OTA_RateQualifier : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// Empty by default, like the other codes in this class.
		/// </summary>
		private string _corpDiscountNmbr = string.Empty;
		public string CorpDiscountNmbr { get { return _corpDiscountNmbr; } set { SetProperty(ref _corpDiscountNmbr, value); } }

		/// <summary>
		/// PromotionCode and PromotionVendorCode are for display only.
		/// </summary>
		private string _promotionCode = string.Empty;

		/// <summary>
		/// Display Only: promotion code
		/// </summary>
		public string PromotionCode { get { return _promotionCode; } set { SetProperty(ref _promotionCode, value); } }

		private string _promotionVendorCode = string.Empty;

		/// <summary>
		/// Display only: vendor associated with promotional code
		/// </summary>
		public string PromotionVendorCode { get { return _promotionVendorCode; } set { SetProperty(ref _promotionVendorCode, value); } }

		/// <summary>
		/// Free text qualifier; its values are not checked here.
		/// </summary>
		private string _rateQualifier = string.Empty;

		/// <summary>
		/// Qualifier to distinguish among rates based on the reason the rate is being booked (government, corporate, promotion, positioning move, etc.)
		/// </summary>
		public string RateQualifier { get { return _rateQualifier; } set { SetProperty(ref _rateQualifier, value); } }
		#endregion
	}
}
