using System.Xml.Serialization;

namespace EraModels
{
	// Priced Equipment Information

	/// <summary>
	/// Priced Equipment Information
	/// </summary>
	public class OTA_PricedEquip : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// Both Equipment and Charge start null.
		/// </summary>
		private OTA_Equipment _equipment;

		/// <summary>
		/// Equipment for this Priced Equip.
		/// </summary>
		public OTA_Equipment Equipment { get { return _equipment; } set { SetProperty(ref _equipment, value); } }

		private OTA_Charge _charge;

		/// <summary>
		/// Charge for this Priced Equipment item.
		/// </summary>
		public OTA_Charge Charge { get { return _charge; } set { SetProperty(ref _charge, value); } }

		/// <summary>
		/// Int here, while OTA_Equipment.Quantity is decimal; the two are not linked in this code.
		/// </summary>
		private int _requestedCount;

		/// <summary>
		/// Number of units of this equipment requested.
		/// </summary>
		public int RequestedCount { get { return _requestedCount; } set { SetProperty(ref _requestedCount, value); } }
		#endregion
	}
}
