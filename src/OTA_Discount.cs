using System.Xml.Serialization;

namespace EraModels
{
	// Discount Information

	/// <summary>
	/// Discount Information
	/// </summary>
	public class OTA_Discount : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// Amount, AmountNet and AmountTax are held independently; nothing here checks that net
		/// plus tax equals the amount.
		/// </summary>
		private decimal _amount;

		/// <summary>
		/// Gets the Amount attribute of the Discount Xml element.
		/// </summary>
		public decimal Amount { get { return _amount; } set { SetProperty(ref _amount, value); } }

		private string _currencyCode = string.Empty;

		/// <summary>
		/// Gets the CurrencyCode attribute of the Discount Xml element.
		/// </summary>
		public string CurrencyCode { get { return _currencyCode; } set { SetProperty(ref _currencyCode, value); } }

		private decimal _amountNet;

		/// <summary>
		/// Gets the AmountNet attribute of the Discount Xml element.
		/// </summary>
		public decimal AmountNet { get { return _amountNet; } set { SetProperty(ref _amountNet, value); } }

		private decimal _amountTax;

		/// <summary>
		/// Gets the AmountTax attribute of the Discount Xml element.
		/// </summary>
		public decimal AmountTax { get { return _amountTax; } set { SetProperty(ref _amountTax, value); } }

		/// <summary>
		/// Zero is the default, so a missing attribute and an explicit 0 look the same.
		/// </summary>
		private decimal _percentTax;

		/// <summary>
		/// Gets the PercentTax attribute of the Discount Xml element.
		/// </summary>
		public decimal PercentTax { get { return _percentTax; } set { SetProperty(ref _percentTax, value); } }

		private string _description = string.Empty;

		/// <summary>
		/// Gets the Description attribute of the Discount Xml element.
		/// </summary>
		public string Description { get { return _description; } set { SetProperty(ref _description, value); } }
		
		private string _discountID = string.Empty;

		/// <summary>
		/// Gets the DiscountID attribute of the Discount Xml element.
		/// </summary>
		public string DiscountID { get { return _discountID; } set { SetProperty(ref _discountID, value); } }

		/// <summary>
		/// Percent and Amount can both be set at once; nothing here makes them exclusive.
		/// </summary>
		private decimal _percent;

		/// <summary>
		/// Gets the Percent attribute of the Discount Xml element.
		/// </summary>
		public decimal Percent { get { return _percent; } set { SetProperty(ref _percent, value); } }
		#endregion
	}
}
