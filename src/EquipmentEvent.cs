using System;

namespace EraModels
{
    /// <summary>
    /// Class to record the events assocaited to an Equipment transaction.
    /// </summary>
    public class EquipmentEvent : BaseDataObject
    {
        /// <summary>
        /// Defines EquipmentEvent Status options.
        /// </summary>
        public enum enumEventStatus
        {
            /// <summary>
            /// No status option selected.
            /// </summary>
            evStat_Unknown = 0,
            /// <summary>
            /// These members are numeric codes. Renumbering them changes the meaning of stored or
            /// transmitted event statuses.
            /// </summary>
            evStat_Unassigned = 1,
            evStat_Assigned = 2,
            evStat_Complete = 3,
            evStat_Exchanged = 4,
        }


        private int _equipmentEventId;
        private Equipment _equipment;
        private enumEventStatus _eventStatusId;
        /// <summary>
        /// The return status is a plain int code looked up in a list table, not an enum, so new
        /// return statuses need no change to this class.
        /// </summary>
        private int _returnStatusId;

        private Boolean _chargeReplacementCost;

        private DateTime? _dateTimeOut;
        private DateTime? _dateTimeIn;
        /// <summary>
        /// The id fields and the Location objects are set independently. Nothing here keeps
        /// LocationOutId or LocationInId in step with LocationOut or LocationIn.
        /// </summary>
        private int _locationOutId;
        private int _locationInId;
        private Location _locationOut;
        private Location _locationIn;


        public EquipmentEvent()
        {
        }

        /// <summary>
        /// Unique identifyer for the Event.
        /// </summary>
        public int EquipmentEventId
        {
            get
            { return (_equipmentEventId); }
            set { SetProperty(ref _equipmentEventId, value); }
        }

        /// <summary>
        /// Equipment item for the associated with the event.
        /// </summary>
        public Equipment Equipment
        {
            get
            { return (_equipment); }
            set { SetProperty(ref _equipment, value); }
        }

        /// <summary>
        /// EquipmentEvent Status. 
        /// </summary>
        public enumEventStatus EventStatusId
        {
            get
            { return (_eventStatusId); }
            set { SetProperty(ref _eventStatusId, value); }
        }

        /// <summary>
        /// Return Status Code. Valid Return Status details are archived in the 'EraSystemListItems' table <see alsp="EraSystemListItems">), using the 'ReturnStatus' code from th 'eraSystemListTypes' table.
        /// </summary>
        public int ReturnStatusId
        {
            get
            { return (_returnStatusId); }
            set { SetProperty(ref _returnStatusId, value); }
        }

        /// <summary>
        /// The *ChargeReplacementCost* boolean flag indicates whether this piece of equipment was lost/stolen and therefore allocated to the customers account for payment.
        /// </summary>
        public Boolean ChargeReplacementCost
        {
            get
            { return (_chargeReplacementCost); }
            set { SetProperty(ref _chargeReplacementCost, value); }
        }

        /// <summary>
        /// The date the *Equipment* item was checked-out.
        /// </summary>
        public DateTime? DateTimeOut
        {
            get
            { return (_dateTimeOut); }
            // Both DateTime.MinValue and null are stored as null, so an unset default DateTime is
            // never kept as a check-out time. Any other value keeps its clock reading but has its
            // Kind set to Utc; it is not converted. For example, 10:00 local time is stored as
            // 10:00 UTC.
            set { if ((value == DateTime.MinValue) || (value == null)) { value = null; } else { value = DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc); } SetProperty(ref _dateTimeOut, value, "DateTimeOut"); }
        }

        /// <summary>
        /// The date the *Equipment* item was checked-in.
        /// </summary>
        public DateTime? DateTimeIn
        {
            get
            { return (_dateTimeIn); }
            // Uses the same rule as DateTimeOut: MinValue or null becomes null, and any other
            // value is relabelled as UTC without conversion.
            set { if ((value == DateTime.MinValue) || (value == null)) { value = null; } else { value = DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc); } SetProperty(ref _dateTimeIn, value, "DateTimeIn"); }
        }

        /// <summary>
        /// The *LocationId* of where the Equipment was last checked-out.
        /// </summary>
        public int LocationOutId
        {
            get
            { return (_locationOutId); }
            set { SetProperty(ref _locationOutId, value); }
        }

        /// <summary>
        /// The *LocationId* of where the Equipment was last checked-in.
        /// </summary>
        public int LocationInId
        {
            get
            { return (_locationInId); }
            set { SetProperty(ref _locationInId, value); }
        }

        /// <summary>
        /// The *Location* of where the Equipment was last checked-out.
        /// </summary>
        public Location LocationOut
        {
            get
            { return (_locationOut); }
            set { SetProperty(ref _locationOut, value); }
        }

        /// <summary>
        /// The *Location* of where the Equipment was last checked-in.
        /// </summary>
        public Location LocationIn
        {
            get
            { return (_locationIn); }
            set { SetProperty(ref _locationIn, value); }
        }


    }
}
