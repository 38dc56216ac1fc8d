using System.Xml.Serialization;

namespace EraModels
{
	// Priced Coverage Information

	/// <summary>
	/// Priced Coverage Information
	/// </summary>
	public class OTA_PricedCoverage : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// Several coverages may share this type, so it does not identify an entry on its own.
		/// </summary>
		private string _coverageType = string.Empty;

		/// <summary>
		/// Coverage type. This attribute is used to allow multiple coverage elements of the same type to be returned, such as if some with and some without codes are returned.
		/// </summary>
		public string CoverageType { get { return _coverageType; } set { SetProperty(ref _coverageType, value); } }

		private OTA_Charge _charge;

		/// <summary>
		/// Charge for this priced coverage item.
		/// </summary>
		public OTA_Charge Charge { get { return _charge; } set { SetProperty(ref _charge, value); } }

		/// <summary>
		/// Zero by default, so no excess and an unset value look the same.
		/// </summary>
		private decimal _excessAmount;

		/// <summary>
		/// Amount of excess that applies with this coverage.
		/// </summary>
		public decimal ExcessAmount { get { return _excessAmount; } set { SetProperty(ref _excessAmount, value); } }

		private string _description = string.Empty;

		/// <summary>
		/// Text description of the coverage. 
		/// </summary>
		public string Description { get { return _description; } set { SetProperty(ref _description, value); } }

		/// <summary>
		/// In requests this value is sent as the coverage code.
		/// </summary>
		private string _code = string.Empty;

		/// <summary>
		/// Code associated with the fee. Required to indicate the fee being charged. Note that the Description attribute may be present in some cases. When sent in requests, this is Coverage.
		/// </summary>
		public string Code { get { return _code; } set { SetProperty(ref _code, value); } }

		private string _codeDescription = string.Empty;

		public string CodeDescription { get { return _codeDescription; } set { SetProperty(ref _codeDescription, value); } }

		/// <summary>
		/// -1 means no sort order has been given; 0 and above is a real position.
		/// </summary>
		private int _codeOrder = -1;

		/// <summary>
		/// Allows the use of a numeric sequence of coverages in case multiple vendor coverages are being combined and sorted for display order. Only put in the attribute when you intend or know it needs to sort.
		/// </summary>
		public int CodeOrder { get { return _codeOrder; } set { SetProperty(ref _codeOrder, value); } }

		private string _currencyCode = string.Empty;

		/// <summary>
		/// Currency code for priced coverage.
		/// </summary>
		public string CurrencyCode { get { return _currencyCode; } set { SetProperty(ref _currencyCode, value); } }

		/// <summary>
		/// Tracks the selection in the user interface; nothing here keeps it unique across
		/// coverages.
		/// </summary>
		private bool _selected;

		/// <summary>
		/// Selected/default for GUI.
		/// </summary>
		public bool Selected { get { return _selected; } set { SetProperty(ref _selected, value); } }
		#endregion
	}
}
