/*
 * Holds a notification record: the renter and entity ids it concerns, its notification type
 * (system, email, SMS or print preview), the kind of item it carries and a description. It has
 * only plain properties set through SetProperty, with no behaviour of its own.
 */
namespace EraModels {
	public partial class Notification : BaseDataObject {

		// ==========================================================================================================================

		#region Declarations

		private int _renterId;
		private int _notificationEntityId;
		/// <summary>
		/// Both type fields start at their Unknown member, whose value 0 is also the enum default.
		/// </summary>
		private enumNotificationType _notificationType = enumNotificationType.notiType_Unknown;
		private enumNotificationItemType _notificationItemType = enumNotificationItemType.notiItemType_Unknown;
		private string _description = string.Empty;

		#endregion

		// ==========================================================================================================================

		#region Enumerations

		public enum enumNotificationType {
			notiType_Unknown = 0,
			notiType_System = 1,
			notiType_Email = 2,
			notiType_SMS = 3,
			notiType_PrintPreview = 4
		}

		/// <summary>
		/// Values 1 to 5 are explicit, so reordering the members leaves their numbers unchanged.
		/// </summary>
		public enum enumNotificationItemType {
			notiItemType_Unknown = 0,
			notItemType_RA = 1,
			notItemType_Receipt = 2,
			notItemType_FleetCheck = 3,
			notItemType_CashRec = 4,
			notItemType_NRTDetail = 5
		}

		#endregion

		#region  Properties

		/// <summary>
		/// RenterId and NotificationEntityId have no initializer and are 0 until set.
		/// </summary>
		public int RenterId {
			get { return _renterId; }
			set { SetProperty(ref _renterId, value); }
		}

		public int NotificationEntityId {
			get { return _notificationEntityId; }
			set { SetProperty(ref _notificationEntityId, value); }
		}

		public enumNotificationType NotificationType {
			get { return _notificationType; }
			set { SetProperty(ref _notificationType, value); }
		}

		public enumNotificationItemType NotificationItemType {
			get { return _notificationItemType; }
			set { SetProperty(ref _notificationItemType, value); }
		}

		public string Description {
			get { return _description; }
			set { SetProperty(ref _description, value); }
		}

		#endregion

		// ==========================================================================================================================

		#region  Constructors

		public Notification() { }

		#endregion

		// ==========================================================================================================================

		#region  Methods

		#endregion

		// ==========================================================================================================================





	}
}
