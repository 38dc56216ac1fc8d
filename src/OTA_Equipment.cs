using System;
using System.Xml.Serialization;

namespace EraModels
{
	// Equipment information

	/// <summary>
	/// Equipment information
	/// </summary>
	public class OTA_Equipment : BaseDataObject
	{
		private string _equipType = string.Empty;

		/// <summary>
		/// Type of item (as a code)
		/// </summary>
		public string EquipType { get { return _equipType; } set { SetProperty(ref _equipType, value); } }

		/// <summary>
		/// Decimal and zero by default; nothing here compares it against MaximumAllowed.
		/// </summary>
		private decimal _quantity;

		/// <summary>
		/// Number of units
		/// </summary>
		public decimal Quantity { get { return _quantity; } set { SetProperty(ref _quantity, value); } }

		/// <summary>
		/// Zero by default, and nothing here checks it against Quantity.
		/// </summary>
		private decimal _maximumAllowed;

		public decimal MaximumAllowed { get { return _maximumAllowed; } set { SetProperty(ref _maximumAllowed, value); } }

		private string _description = string.Empty;

		public string Description { get { return _description; } set { SetProperty(ref _description, value); } }
	}
}
