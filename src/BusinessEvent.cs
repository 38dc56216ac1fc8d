using System;
using System.Collections.Generic;
using System.Linq;

namespace EraModels
{
    /// <summary>
    /// A booking or rental agreement, carrying its status, its vehicle events, parties, charges,
    /// payments, notifications and notes.
    /// </summary>
    public class BusinessEvent : BaseDataObject
    {
        #region Enumerated values

        public enum enumCloseAction
        {
            closeAction_Unknown,
            closeAction_ProvisionallyClose,         // Allows a Rental Agreement to be close for a customer to take the vehicle.  If a "Review" step is enforced then that is done.
            closeAction_Close,                      // final closure of the Rental Agreement.  If applicable, pull up the Invoice, collect payment etc.
        }

        /// <summary>
        /// These members have no explicit values, so they serialise as 0, 1, 2 and so on in
        /// declaration order. Reordering them changes what is stored.
        /// </summary>
        public enum enumSaveAction
        {
            saveAction_Unknown,
            saveAction_QuickClose_PreClose,         // Prepare the resulting Business Event for a subsquent location / time Check-Out (Provisional Close).  It is applied to an OPEN Business Event to move it to VB_BES_PROVISIONAL_CLOSE.
            saveAction_QuickClose_Close,            // Apply valid closeActions to the resulting valid Business Event.
            saveAction_QuickClose_Notify,           // Inform Era that the QUICK CLOSE has been performed (Useful, when the closeActions contain charges from ERA, which are notacted upon when the BE is consumed.
        }

        /// <summary>
        /// Implicit numbering from 0 means the order of declaration is part of the data contract.
        /// </summary>
        public enum enumEventStatus
        {
            evStat_Unknown,

            evStat_Reservation,         // Means that the BussinessEvent is a reservation, or more specifically that the back-office state (VB_BES_RESERVATION) remains a reservation.
            evStat_Open,                // Means that the BussinessEvent is active, and is open for change, or that the back-office state (VB_BES_OPEN) has opened.  You can enforce the opening of Business Events against relationships.vehiclerentalagreement rules (CLOSE REGIMEN for example).  It also means that the BusinessEvent object has value population for the BusinessEvent.PickupDetail and the relationships.vehiclerentalresagreement.daterange.start and the VehicleEvents (relationships.vehicleevent.RentalPackage) rules below.
            evStat_Closed,              // Means that the BussinessEvent is CLOSED - See the CloseActions above, and/or the Business Rules for Closing (Manadatory Checkout Details.
            evStat_Posted,              // Means the event is POSTED (there is no modifications to be made, only reversals), and the Event has entered the Accounting side of the company
            evStat_Cancelled,           // Means the event resembles the back-office state (VB_BES_CANCELLED).  This is the state often used for soliciting customers.
            evStat_Quotation,           // Means that the BussinessEvent is a quote only.
            evStat_BankAdjustment,      // Means that the BussinessEvent is resultant from an aggregation of transactions for banking posting.
            evStat_NoShow,              // Means that the BussinessEvent resembles the back-office state (VB_BES_NO_SHOW).  This is the state where a customer has not turned up for a reserved booking.  If the event is NOT in this state, any other systems will engage charges like
            evStat_Invoiced,            // Means that the BussinessEvent has been successfully invoiced
            evStat_Adjusted,            // Means the BussinessEvent has been adjusted.
            evStat_Void,                // Means the BussinessEvent has been voided.  i.e. bookings have been complete (a completed booking is a rental item without a payment associated with it).  Charges remain for the customer to pay.
            evStat_BulkBooking,         // Means that the BussinessEvent is a BulkBooking.  A BulkBooking is one which is associated with tour operators or group bookings.
        }
        #endregion

        #region get/set Properties  -  JSON-serialisable only, no calculated properties
        private int _eventId;
        public int EventId { get { return _eventId; } set { SetProperty(ref _eventId, value); } }
        private enumSaveAction _saveAction;
        public enumSaveAction SaveAction { get { return _saveAction; } set { SetProperty(ref _saveAction, value); } }
        /// <summary>
        /// Stored as an int, not as enumCloseAction, so any integer can be held here.
        /// </summary>
        private int _closeActions;
        public int CloseActions { get { return _closeActions; } set { SetProperty(ref _closeActions, value); } }
        private string _reference = string.Empty;
        public string Reference { get { return _reference; } set { SetProperty(ref _reference, value); } }
        private enumEventStatus _eventStatusId;
        public enumEventStatus EventStatusId { get { return _eventStatusId; } set { SetProperty(ref _eventStatusId, value); } }
        private bool _isProvisional;
        public bool IsProvisional { get { return _isProvisional; } set { SetProperty(ref _isProvisional, value); } }
        private bool _fullyLoaded;
        public bool FullyLoaded { get { return _fullyLoaded; } set { SetProperty(ref _fullyLoaded, value); } }
        private string _vehGroupReserved = string.Empty;
        public string VehicleGroupReserved { get { return _vehGroupReserved; } set { SetProperty(ref _vehGroupReserved, value); } }
        private DateTime? _dateTimeOut;
        public DateTime? DateTimeOut
        {
            get
            {
                return _dateTimeOut; 
            }
            set
            {
                // DateTime.MinValue counts as "no date" and is stored as null.
                if (value == DateTime.MinValue) value = null;
                // SpecifyKind only relabels the value as Local and does not convert the time. A
                // UTC value keeps its clock digits.
                if (value != null) value = DateTime.SpecifyKind(value.Value, DateTimeKind.Local);
                SetProperty(ref _dateTimeOut, value);
            }
        }
        private DateTime? _dateTimeIn;
        public DateTime? DateTimeIn
        {
            get
            {
                return _dateTimeIn; 
            }
            set
            {
                if (value == DateTime.MinValue) value = null;
                if (value != null) value = DateTime.SpecifyKind(value.Value, DateTimeKind.Local);
                SetProperty(ref _dateTimeIn, value);
            }
        }
        private int _owningLocationId;
        public int OwningLocationId { get { return _owningLocationId; } set { SetProperty(ref _owningLocationId, value); } }
        private int _locationOutId;
        public int LocationOutId { get { return _locationOutId; } set { SetProperty(ref _locationOutId, value); } }
        private int _locationInId;
        public int LocationInId { get { return _locationInId; } set { SetProperty(ref _locationInId, value); } }
        private Location _locationOut;
        public Location LocationOut { get { return _locationOut; } set { SetProperty(ref _locationOut, value); } }
        private Location _locationIn;
        public Location LocationIn { get { return _locationIn; } set { SetProperty(ref _locationIn, value); } }
        private VehicleType _vehicleType;
        public VehicleType VehicleType { get { return _vehicleType; } set { SetProperty(ref _vehicleType, value); } }
        private string _comment = string.Empty;
        /// <summary>
        /// Trimmed before the value is stored; null is stored as null.
        /// </summary>
        public string Comment { get { return _comment; } set { SetProperty(ref _comment, value?.Trim()); } }
        /// <summary>
        /// Starts as a fresh CallStatus whose code is 0, which is csStatus_OK, not
        /// csStatus_NotAttempted.
        /// </summary>
        private CallStatus _callStatus = new CallStatus();
        public CallStatus CallStatus { get { return _callStatus; } set { SetProperty(ref _callStatus, value); } }
        /// <summary>
        /// The lists below have no initialiser and stay null until assigned. VehEvent gives null
        /// when _veList is null or empty.
        /// </summary>
        private List<VehicleEvent> _veList;
        public List<VehicleEvent> VEList { get { return _veList; } set { SetProperty(ref _veList, value); } }
        private List<RentalRole> _rrList;
        public List<RentalRole> RRList { get { return _rrList; } set { SetProperty(ref _rrList, value); } }
        private List<Charge> _chargeList;
        public List<Charge> ChargeList { get { return _chargeList; } set { SetProperty(ref _chargeList, value); } }
        private List<Payment> _payList;
        public List<Payment> PaymentList { get { return _payList; } set { SetProperty(ref _payList, value); } }
        private List<Notification> _notificationList;
        public List<Notification> NotificationList { get { return _notificationList; } set { SetProperty(ref _notificationList, value); } }
        private List<Note> _noteList;
        public List<Note> NoteList { get { return _noteList; } set { SetProperty(ref _noteList, value); } }

        #endregion

        #region Helpers
        /// <summary>
        /// Finds the vehicle event whose out and in times enclose whichDate. If none does, it falls
        /// back to the first event, or to the last when the first has already ended. Any other
        /// identifier is handed to the single-argument overload.
        /// </summary>
        public VehicleEvent VehEvent(VehicleEvent.enumVehEventIdentifier whichVE, DateTime whichDate)
        {
            VehicleEvent ve = null;

            if (whichVE == VehicleEvent.enumVehEventIdentifier.evVEIdentifier_DateSpecific)
            {
                // FirstOrDefault returns the earliest match in list order when periods overlap. An
                // event with a null time never matches, because lifted comparisons with null are
                // false.
                ve = _veList?.Where(v =>
                        v.DateTimeOut <= whichDate &&
                        v.DateTimeIn >= whichDate
                ).FirstOrDefault();

                if (ve == null)
                {
                    // Couldn't find one - return the first or last
                    ve = VehEvent(VehicleEvent.enumVehEventIdentifier.evVEIdentifier_First);
                    if (ve?.DateTimeIn < whichDate)
                    {
                        ve = VehEvent(VehicleEvent.enumVehEventIdentifier.evVEIdentifier_Last);
                    }
                }
                return ve;
            }
            else
            {
                return VehEvent(whichVE);
            }
        }
        /// <summary>
        /// Resolves First and Last by list position, and Current as the event at DateTime.Now. Any
        /// other value returns null.
        /// </summary>
        public VehicleEvent VehEvent(VehicleEvent.enumVehEventIdentifier whichVE)
        {
            VehicleEvent ve = null;

            switch (whichVE)
            {
                case VehicleEvent.enumVehEventIdentifier.evVEIdentifier_Current:
                    // Return the one from the list which is bounded by the times NOW
                    ve = VehEvent(VehicleEvent.enumVehEventIdentifier.evVEIdentifier_DateSpecific, DateTime.Now);
                    break;

                // DateTimeNow is used because this overload has no date to pass in.
                case VehicleEvent.enumVehEventIdentifier.evVEIdentifier_DateSpecific:
                    // Just return current for now
                    ve = VehEvent(VehicleEvent.enumVehEventIdentifier.evVEIdentifier_DateSpecific, DateTime.Now);
                    break;

                case VehicleEvent.enumVehEventIdentifier.evVEIdentifier_First:
                    // Return the v.e. from the list that represents the first one
                    ve = _veList?.FirstOrDefault();
                    break;

                case VehicleEvent.enumVehEventIdentifier.evVEIdentifier_Last:
                    // Return the ve from the list that represents the last one (At this point we don't know the last!!)
                    ve = _veList?.LastOrDefault();
                    break;
            }
            return ve;
        }
        #endregion


        #region Cleanup

        public void RemoveNewCharges()
        {
            // A charge not yet saved has no id from the store (0 or less).
            if (_chargeList != null) _chargeList.RemoveAll(c => c.ChargeId <= 0);
        }
        #endregion

        #region Get the string version of the EventStatus
        /// <summary>
        /// Returns a readable label for each status. A value outside the enum gives an empty
        /// string.
        /// </summary>
        public string EventStatusDescription()
        {
            string result = string.Empty;

            switch (_eventStatusId)
            {
                case enumEventStatus.evStat_Unknown:
                    result = "Unknown";
                    break;

                case enumEventStatus.evStat_Reservation:
                    result = "Reservation";
                    break;

                case enumEventStatus.evStat_Open:
                    result = "Open";
                    break;

                case enumEventStatus.evStat_Closed:
                    result = "Closed";
                    break;

                case enumEventStatus.evStat_Posted:
                    result = "Posted";
                    break;

                case enumEventStatus.evStat_Cancelled:
                    result = "Cancelled";
                    break;

                case enumEventStatus.evStat_Quotation:
                    result = "Quotation";
                    break;

                case enumEventStatus.evStat_BankAdjustment:
                    result = "Bank Adjustment";
                    break;

                case enumEventStatus.evStat_NoShow:
                    result = "No Show";
                    break;

                case enumEventStatus.evStat_Invoiced:
                    result = "Invoiced";
                    break;

                case enumEventStatus.evStat_Adjusted:
                    result = "Adjusted";
                    break;

                case enumEventStatus.evStat_Void:
                    result = "Void";
                    break;

                case enumEventStatus.evStat_BulkBooking:
                    result = "Bulk Booking";
                    break;

            }
            return result;
        }
        #endregion

        #region CTOR
        public BusinessEvent() { }

        #endregion
    }
}
