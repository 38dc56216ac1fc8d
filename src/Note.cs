/*
 * Holds a note attached to another record through an entity type and id. Beside the type and text
 * it keeps priority, confidentiality, active and visible flags, the time raised and the user name.
 * NoteTypeDescription returns a stored description when one is set, and otherwise derives one from
 * NoteTypeId through the private NoteTypeDesc. NoteEntityTypeDescription gives the text for the
 * entity type. Setters go through SetProperty, and DateRaised turns DateTime.MinValue into null.
 */
using System;

namespace EraModels {
	public partial class Note : BaseDataObject {

		// ==========================================================================================================================

		#region Declarations

		private int _noteId;
		private enumNoteEntityType _noteEntityTypeId = enumNoteEntityType.ntEntityType_Unknown;
		private int _noteEntityId;
		private string _noteEntity = string.Empty;
		private enumNoteType _noteTypeId = enumNoteType.ntType_Unknown;
		private string _noteTypeDescription = string.Empty;
		private string _noteText = string.Empty;
		private bool _priority = false;
		private bool _confidential = false;
		/// <summary>
		/// Active and Visible have no initializer and start false.
		/// </summary>
		private bool _active;
		private bool _visible;
		private DateTime? _dateRaised;
		private string _userName = string.Empty;

		#endregion

		// ==========================================================================================================================

		#region Enumerations

		public enum enumNoteEntityType {
			ntEntityType_Unknown = 0,
			ntEntityType_Rental = 1,
			ntEntityType_Customer = 2,
			/// <summary>
			/// Vehicle is 4, so 3 has no member, and NoteEntityTypeDescription returns an empty
			/// string for it.
			/// </summary>
			ntEntityType_Vehicle = 4
		}

		public enum enumNoteType {
			ntType_Unknown = 0,
			ntType_General = 1,
			ntType_ActionRequired = 2,
			ntType_ReservationRequest = 3
		}

		#endregion

		// ==========================================================================================================================

		#region  Properties

		public int NoteId {
			get { return _noteId; }
			set { SetProperty(ref _noteId, value); }
		}

		public enumNoteEntityType NoteEntityTypeId {
			get { return _noteEntityTypeId; }
			set { SetProperty(ref _noteEntityTypeId, value); }
		}

		public int NoteEntityId {
			get { return _noteEntityId; }
			set { SetProperty(ref _noteEntityId, value); }
		}

		public string NoteEntity {
			get { return _noteEntity; }
			set { SetProperty(ref _noteEntity, value); }
		}

		public enumNoteType NoteTypeId {
			get { return _noteTypeId; }
			set { SetProperty(ref _noteTypeId, value); }
		}

		public string NoteTypeDescription {
			// Only an exactly empty stored value triggers the fallback. Left unset with NoteTypeId
			// ntType_ActionRequired, it returns "Action Required"; a stored null is returned as
			// null, because null does not equal string.Empty.
			get { return (_noteTypeDescription == string.Empty) ? NoteTypeDesc() : _noteTypeDescription; }
			set { SetProperty(ref _noteTypeDescription, value); }
		}

		public string NoteText {
			get { return _noteText; }
			set { SetProperty(ref _noteText, value); }
		}

		public bool Priority {
			get { return _priority; }
			set { SetProperty(ref _priority, value); }
		}

		public bool Confidential {
			get { return _confidential; }
			set { SetProperty(ref _confidential, value); }
		}

		public bool Active {
			get { return _active; }
			set { SetProperty(ref _active, value); }
		}

		public bool Visible {
			get { return _visible; }
			set { SetProperty(ref _visible, value); }
		}

		public DateTime? DateRaised {
			get { return _dateRaised; }
			set {
				// MinValue becomes null. Any other value keeps its clock time, and SpecifyKind
				// relabels it as Local without conversion.
				if (value == DateTime.MinValue) { value = null; }
				if (value.HasValue) {
					value = DateTime.SpecifyKind(value.Value, DateTimeKind.Local);
				}
				SetProperty(ref _dateRaised, value);
			}
		}

		public string UserName {
			get { return _userName; }
			set { SetProperty(ref _userName, value); }
		}

		#endregion

		// ==========================================================================================================================

		#region  Constructors

		public string NoteEntityTypeDescription() {
			string _desc = string.Empty;
			switch (_noteEntityTypeId) {
				case enumNoteEntityType.ntEntityType_Rental: _desc = "Rental"; break;
				case enumNoteEntityType.ntEntityType_Customer: _desc = "Customer"; break;
				case enumNoteEntityType.ntEntityType_Vehicle: _desc = "Vehicle"; break;
				case enumNoteEntityType.ntEntityType_Unknown: _desc = "Unknown"; break;
				default: break;
			}
			return _desc;
		}

		/// <summary>
		/// Note-type values outside the enum match no case and give an empty string.
		/// </summary>
		private string NoteTypeDesc() {
			string s = string.Empty;
			switch (_noteTypeId) {
				case enumNoteType.ntType_General: s = "General"; break;
				case enumNoteType.ntType_ActionRequired: s = "Action Required"; break;
				case enumNoteType.ntType_ReservationRequest: s = "Reservation Request"; break;
				case enumNoteType.ntType_Unknown: s = "Unknown"; break;
				default: break;
			}
			return s;
		}

		public Note() { }

		#endregion

		// ==========================================================================================================================


	}
}
