/*
 * Describes one item in an inventory check, either a vehicle or a piece of equipment. It holds the
 * item's codes and descriptions, its check status, who checked it and when, and whether it was
 * scanned or system generated. Property setters go through SetProperty, and most string setters
 * trim their input first. Static helpers turn an item type into display text (a type name with an
 * optional article, or the label for its item code) and list the selectable types.
 * StatusDescription turns the instance's check status into text.
 */
using System;
using System.Collections.Generic;

namespace EraModels {
	public partial class InventoryCheckItem : BaseDataObject {

		// ==========================================================================================================================

		#region Declarations

		private int _inventoryCheckItemId = -1;
		private enumICItemType _icItemType;
		private int _entityId = -1;
		private string _tagCode = string.Empty;
		private string _itemCode = string.Empty;
		private string _primaryDescription = string.Empty;
		private string _subDescription = string.Empty;
		private string _colour = string.Empty;
		/// <summary>
		/// New items start as icStatusUnchecked, which StatusDescription shows as "Not checked".
		/// </summary>
		private enumICItemCheckStatus _icStatus = enumICItemCheckStatus.icStatusUnchecked;
		private int _entityStatus_Created = 0;
		private int _entityStatus_Checked = 0;
		private string _icUserName = string.Empty;
		private DateTime? _icDateTime = null;
		private string _comment = string.Empty;
		private bool _scanned = false;
		private bool _systemGenerated = false;
		private string _lastUpdatedBy = string.Empty;

		#endregion

		// ==========================================================================================================================

		#region Enums

		public enum enumICItemType {
			icItemUnknown,
			icItemVehicle,
			icItemEquipment,
		}
		/// <summary>
		/// The explicit values 0 to 2 keep these numbers stable if the members are reordered.
		/// enumICItemType instead relies on implicit 0, 1, 2 in declaration order.
		/// </summary>
		public enum enumICItemCheckStatus {
			icStatusUnchecked = 0,
			icStatusCheckedUncommitted = 1,
			icStatusCheckedCommitted = 2,
		}

		#endregion

		// ==========================================================================================================================

		#region  Properties

		public int InventoryCheckItemId {
			get { return _inventoryCheckItemId; }
			set { SetProperty(ref _inventoryCheckItemId, value); }
		}

		public enumICItemType ItemType {
			get { return _icItemType; }
			set { SetProperty(ref _icItemType, value); }
		}

		public int EntityId {
			get { return _entityId; }
			set { SetProperty(ref _entityId, value); }
		}

		public string TagCode {
			get { return _tagCode; }
			// The incoming value is trimmed and null is stored as null; the same holds for every
			// trimmed string setter here.
			set { SetProperty(ref _tagCode, value?.Trim()); }
		}

		public string ItemCode {
			get { return _itemCode; }
			set { SetProperty(ref _itemCode, value?.Trim()); }
		}

		public string PrimaryDescription {
			get { return _primaryDescription; }
			set { SetProperty(ref _primaryDescription, value?.Trim()); }
		}

		public string SubDescription {
			get { return _subDescription; }
			set { SetProperty(ref _subDescription, value?.Trim()); }
		}

		public string Colour {
			get { return _colour; }
			set { SetProperty(ref _colour, value?.Trim()); }
		}

		public enumICItemCheckStatus ItemCheckStatus {
			get { return _icStatus; }
			set { SetProperty(ref _icStatus, value); }
		}

		public int EntityStatus_Created {
			get { return _entityStatus_Created; }
			set { SetProperty(ref _entityStatus_Created, value); }
		}

		public int EntityStatus_Checked {
			get { return _entityStatus_Checked; }
			set { SetProperty(ref _entityStatus_Checked, value); }
		}

		/// <summary>
		/// Unlike the trimmed string setters, this one and LastUpdatedBy store the value as given,
		/// including any surrounding spaces.
		/// </summary>
		public string ItemCheckUserName {
			get { return _icUserName; }
			set { SetProperty(ref _icUserName, value); }
		}

		public DateTime? ItemCheckDateTime {
			get { return _icDateTime; }
			set {
				// DateTime.MinValue is stored as null. Any other value keeps the Kind it was
				// passed with.
				if (value == DateTime.MinValue) { value = null; }
				SetProperty(ref _icDateTime, value);
			}
		}

		public string Comment {
			get { return _comment; }
			set { SetProperty(ref _comment, value?.Trim()); }
		}
		
		public bool Scanned {
			get { return _scanned; }
			set { SetProperty(ref _scanned, value); }
		}

		public bool SystemGenerated {
			get { return _systemGenerated; }
			set { SetProperty(ref _systemGenerated, value); }
		}

		public string LastUpdatedBy {
			get { return _lastUpdatedBy; }
			set { SetProperty(ref _lastUpdatedBy, value); }
		}

		#endregion

		// ==========================================================================================================================

		#region  Constructors

		public InventoryCheckItem() {
		}

		/// <summary>
		/// Maps the check status to fixed text. A value outside the three members matches no case
		/// and yields an empty string.
		/// </summary>
		public string StatusDescription() {
			string _status = string.Empty;
			switch (_icStatus) {
				case enumICItemCheckStatus.icStatusCheckedCommitted: _status = "Checked and saved"; break;
				case enumICItemCheckStatus.icStatusCheckedUncommitted: _status = "Checked but not saved"; break;
				case enumICItemCheckStatus.icStatusUnchecked: _status = "Not checked"; break;
			}
			return _status;
		}

		#endregion

		// ==========================================================================================================================

		#region  Conveniences

		public static string TypeDescription(enumICItemType type, bool withPrefix = false) {
			// With withPrefix the English article is added, giving "a Vehicle" or "an Equipment".
			// icItemUnknown and any undefined value give "Unknown" with no article, whatever
			// withPrefix is.
			string str = string.Empty;
			switch (type) {
				case  enumICItemType.icItemVehicle:
					str = "Vehicle";
					if (withPrefix) { str = "a " + str; }
					break;
				case enumICItemType.icItemEquipment:
					str = "Equipment";
					if (withPrefix) { str = "an " + str; }
					break;
				default: str = "Unknown";  break;
			}
			return str;
		}

		/// <summary>
		/// Gives the caption for ItemCode by type: "Plate No." for vehicles, "Serial No." for
		/// equipment, otherwise "Unknown".
		/// </summary>
		public static string ItemCodeDescription(enumICItemType type) {
			string s = string.Empty;
			switch (type) {
				case enumICItemType.icItemVehicle: s = "Plate No."; break;
				case enumICItemType.icItemEquipment: s = "Serial No."; break;
				default: s = "Unknown"; break;
			}
			return s;
		}

		public static List<KeyValuePair<enumICItemType, string>> ItemTypes() {
			List<KeyValuePair<enumICItemType, string>> _lst = new List<KeyValuePair<enumICItemType, string>>();
			// Enum.GetValues returns members in ascending value order, so the result is
			// [(icItemVehicle, "Vehicle"), (icItemEquipment, "Equipment")]. icItemUnknown is
			// skipped and no article is added. A new enum member would appear here on its own,
			// labelled "Unknown" unless TypeDescription has a case for it.
			foreach (enumICItemType _itemType in Enum.GetValues(typeof(enumICItemType))) {
				if (_itemType != enumICItemType.icItemUnknown) {
					_lst.Add(new KeyValuePair<enumICItemType, string>(_itemType, TypeDescription(_itemType)));
				}
			}
			return _lst;
		}

		#endregion

	}
}
