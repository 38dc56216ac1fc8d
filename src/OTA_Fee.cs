using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace EraModels
{
	// Additional Fee Information

	/// <summary>
	/// Additional Fee Information
	/// </summary>
	public class OTA_Fee : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// Amount, AmountNet and AmountTax are stored separately and never worked out from each
		/// other here.
		/// </summary>
		private decimal _amount;

		/// <summary>
		/// The amount of the fee in the currency specified
		/// </summary>
		public decimal Amount { get { return _amount; } set { SetProperty(ref _amount, value); } }

		private decimal _amountNet;

		/// <summary>
		/// The amount of the fee in the currency specified, net of tax
		/// </summary>
		public decimal AmountNet { get { return _amountNet; } set { SetProperty(ref _amountNet, value); } }

		private decimal _amountTax;

		/// <summary>
		/// The amount of the fee in the currency specified taken from tax
		/// </summary>
		public decimal AmountTax { get { return _amountTax; } set { SetProperty(ref _amountTax, value); } }

		private string _currencyCode = string.Empty;

		/// <summary>
		/// Code of the currency of payment of the fee.
		/// </summary>
		public string CurrencyCode { get { return _currencyCode; } set { SetProperty(ref _currencyCode, value); } }

		private bool _taxInclusive;

		/// <summary>
		/// Indicates if tax is included
		/// </summary>
		public bool TaxInclusive { get { return _taxInclusive; } set { SetProperty(ref _taxInclusive, value); } }

		private string _description = string.Empty;

		/// <summary>
		/// Text description of the fee
		/// </summary>
		public string Description { get { return _description; } set { SetProperty(ref _description, value); } }

		/// <summary>
		/// IncludedInRate and IncludedInEstTotalInd are separate flags, so a fee can be in one and
		/// not the other.
		/// </summary>
		private bool _includedInRate;

		/// <summary>
		/// Whether the fee is included in the rate
		/// </summary>
		public bool IncludedInRate { get { return _includedInRate; } set { SetProperty(ref _includedInRate, value); } }

		private bool _includedInEstTotalInd;

		/// <summary>
		/// Whether this fee should be included in any estimated total charges or not
		/// </summary>
		public bool IncludedInEstTotalInd { get { return _includedInEstTotalInd; } set { SetProperty(ref _includedInEstTotalInd, value); } }

		/// <summary>
		/// Kept as a string, not a bool, so it holds the raw indicator text; empty means it was not
		/// supplied.
		/// </summary>
		private string _requiredInd = string.Empty;

		/// <summary>
		/// When true, fee must be selected to allow reservation to proceed.
		/// </summary>
		public string RequiredInd { get { return _requiredInd; } set { SetProperty(ref _requiredInd, value); } }

		private string _purpose = string.Empty;

		/// <summary>
		/// Purpose the fee is to be used for.
		/// </summary>
		public string Purpose { get { return _purpose; } set { SetProperty(ref _purpose, value); } }

		/// <summary>
		/// Both lists start null rather than empty; callers must check for null before looping over
		/// them.
		/// </summary>
		private List<OTA_TaxAmount> _taxAmounts;

		/// <summary>
		/// List of tax details
		/// </summary>
		public List<OTA_TaxAmount> TaxAmounts { get { return _taxAmounts; } set { SetProperty(ref _taxAmounts, value); } }

		private List<OTA_Calculation> _calculations;

		/// <summary>
		/// List of calculation records
		/// </summary>
		public List<OTA_Calculation> Calculations { get { return _calculations; } set { SetProperty(ref _calculations, value); } }
		#endregion
	}
}
