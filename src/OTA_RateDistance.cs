using System.Xml.Serialization;

namespace EraModels
{
	// Distance information

	/// <summary>
	/// Distance information
	/// </summary>
	public class OTA_RateDistance : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// When true, Quantity may still hold a value; nothing here clears it.
		/// </summary>
		private bool _unlimited;

		/// <summary>
		/// Whether the distance is unlimited
		/// </summary>
		public bool Unlimited { get { return _unlimited; } set { SetProperty(ref _unlimited, value); } }

		private decimal _quantity;

		/// <summary>
		/// Distance quantity (amount as a quantity)
		/// </summary>
		public decimal Quantity { get { return _quantity; } set { SetProperty(ref _quantity, value); } }

		private string _distUnitName = string.Empty;

		/// <summary>
		/// Name of the distance unit, such as Miles or Kilometers
		/// </summary>
		public string DistUnitName { get { return _distUnitName; } set { SetProperty(ref _distUnitName, value); } }

		/// <summary>
		/// Free text unit name; no unit conversion is done here.
		/// </summary>
		private string _vehiclePeriodUnitName = string.Empty;

		/// <summary>
		/// Description of unit of the period the distance covers (such as 1 month)
		/// </summary>
		public string VehiclePeriodUnitName { get { return _vehiclePeriodUnitName; } set { SetProperty(ref _vehiclePeriodUnitName, value); } }
		#endregion
	}
}
