using System.Xml.Serialization;

namespace EraModels
{
	// Calculation information

	/// <summary>
	/// Calculation information
	/// </summary>
	public class OTA_Calculation : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// All amounts are decimal and default to zero, so an unset charge cannot be told apart
		/// from a real charge of zero.
		/// </summary>
		private decimal _unitCharge;

		/// <summary>
		/// Charge per unit (such as per day)
		/// </summary>
		public decimal UnitCharge { get { return _unitCharge; } set { SetProperty(ref _unitCharge, value); } }

		private decimal _unitChargeNet;

		/// <summary>
		/// Unit Charge net of tax
		/// </summary>
		public decimal UnitChargeNet { get { return _unitChargeNet; } set { SetProperty(ref _unitChargeNet, value); } }

		private decimal _unitChargeTax;

		/// <summary>
		/// Tax portion of the Unit Charge
		/// </summary>
		public decimal UnitChargeTax { get { return _unitChargeTax; } set { SetProperty(ref _unitChargeTax, value); } }

		private string _unitName = string.Empty;

		/// <summary>
		/// Unit name
		/// </summary>
		public string UnitName { get { return _unitName; } set { SetProperty(ref _unitName, value); } }

		/// <summary>
		/// Decimal rather than int, so fractional units such as part days can be held. For example,
		/// 2.5 units at 40 gives a Total of 100.
		/// </summary>
		private decimal _quantity;

		/// <summary>
		/// Number of units 
		/// </summary>
		public decimal Quantity { get { return _quantity; } set { SetProperty(ref _quantity, value); } }

		/// <summary>
		/// Stored as given and never worked out from UnitCharge and Quantity here, so the two can
		/// disagree.
		/// </summary>
		private decimal _total;

		/// <summary>
		/// Item charge total
		/// </summary>
		public decimal Total { get { return _total; } set { SetProperty(ref _total, value); } }

		private decimal _percentage;

		/// <summary>
		/// Optional percentage value used by surcharges
		/// </summary>
		public decimal Percentage { get { return _percentage; } set { SetProperty(ref _percentage, value); } }
		#endregion
	}
}
