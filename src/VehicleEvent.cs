/*
 * Holds one vehicle event as a data object derived from BaseDataObject, and every property setter
 * passes its new value through the inherited SetProperty. A few setters reshape the value before
 * that call. The three date setters turn null or DateTime.MinValue into null and mark any other
 * date as local time. The Lot and Comment setters trim surrounding spaces. Two helpers turn stored
 * codes into display text: the static FuelDescription renders a fuel level measured in eighths,
 * and EventTypeDescription maps the event's type code to a label, with "Unknown" as the fallback.
 */
using System;
using System.Collections.Generic;

namespace EraModels
{
    public class VehicleEvent: BaseDataObject
    {
        /// <summary>
        /// Codes are explicit and not contiguous: 4 to 7, 12, 15, 16, 18, 24 and 43 have no member.
        /// A stored number must therefore be cast by value and never used as a position in the
        /// list. A number with no member still casts without error and then reads as "Unknown" in
        /// EventTypeDescription.
        /// </summary>
        public enum enumVehEventType
        {
            /// <summary>
            /// Zero is what an unset EventTypeId holds, and EventTypeDescription has no case for
            /// it, so it falls to the default branch and reads "Unknown".
            /// </summary>
            evVEType_Unknown = 0,
            evVEType_Rental = 1,
            evVEType_Open = 2,
            evVEType_Close = 3,
            evVEType_NoShow = 8,
            evVEType_BankAdjustment = 9,
            evVEType_Quote = 10,
            evVEType_Modify = 11,
            evVEType_Delivery = 13,
            evVEType_Collection = 14,
            evVEType_Valet = 17,
            evVEType_OrderCallOff = 19,
            evVEType_NRT = 20,
            evVEType_NRTStaffUseOther = 21,
            evVEType_Picked = 22,
            evVEType_Defleeted = 23,
            evVEType_Transporter = 25,
            evVEType_VehicleRejected = 26,
            evVEType_Repair = 27,
            evVEType_Maintenance = 28,
            evVEType_OnSiteRepair = 29,
            evVEType_Stolen = 30,
            evVEType_Conversion = 31,
            evVEType_WriteOff = 32,
            evVEType_Impounded = 33,
            evVEType_BlockedforDeFleet = 34,
            evVEType_BlockedforSale = 35,
            evVEType_Inspection = 36,
            evVEType_InspectionFail = 37,
            evVEType_OffFleetCollection = 38,
            evVEType_OnSystem = 39,
            evVEType_OffSystem = 40,
            evVEType_TyreChange = 41,
            evVEType_Workshop = 42,
            evVEType_NRTShuttle = 44,
            evVEType_ServiceDelivery = 45,
            evVEType_ServiceReturn = 46,
            evVEType_Service = 47,
            evVEType_CARSPlusTransfer = 48,
            evVEType_MaintDelivery = 49,
            evVEType_MaintReturn = 50,
            evVEType_RepairDelivery = 51,
            evVEType_RepairReturn = 52,
            evVEType_MissingMiles = 53,
            evVEType_Recall = 54,
            evVEType_InRentalService = 55,
            evVEType_InRentalTyreChange = 56,
            evVEType_InRentalWindscreenRepair = 57
        }
        /// <summary>
        /// Explicit values 0 to 2, with zero meaning no damage allowed. The in-rental and
        /// in-maintenance members are separate codes, not bits to combine, so 3 has no member.
        /// </summary>
        public enum enumVehEventAllowDamage
        {
            evVEDamage_No = 0,
            evVEDamage_InRental = 1,
            evVEDamage_InMaint = 2
        }
        public enum enumVehEventIdentifier
        { 
          evVEIdentifier_Current = 0,
          evVEIdentifier_First = 1,
          evVEIdentifier_Last = 2,
          evVEIdentifier_DateSpecific = 3
        }

        private int _vehicleEventId;
        public int VehicleEventId
        {
            get
            {
                return _vehicleEventId;
            }
            set
            {
                SetProperty(ref _vehicleEventId, value);
            }
        }

        /// <summary>
        /// Starts as evVEType_Unknown (0). EventTypeDescription switches on this field directly, so
        /// the label always follows the last value stored here.
        /// </summary>
        private enumVehEventType _eventTypeId;
        public enumVehEventType EventTypeId
        {
            get
            {
                return _eventTypeId;
            }
            set
            {
                SetProperty(ref _eventTypeId, value);
            }
        }

        private int _accessLevel;
        public int AccessLevel
        {
            get
            {
                return _accessLevel;
            }
            set
            {
                SetProperty(ref _accessLevel, value);
            }
        }

        /// <summary>
        /// Starts as an empty string, but the setter stores what it is given without change, null
        /// included.
        /// </summary>
        private string _reference = string.Empty;
        public string Reference
        {
            get
            {
                return _reference;
            }
            set
            {
                SetProperty(ref _reference, value);
            }
        }

        private bool _activated;
        public bool Activated
        {
            get
            {
                return _activated;
            }
            set
            {
                SetProperty(ref _activated, value);
            }
        }

        private DateTime? _dateTimeOut;
        public DateTime? DateTimeOut
        {
            get
            {
                return _dateTimeOut;
            }
            set
            {
                // A null input or DateTime.MinValue becomes null, so MinValue serves as the "no
                // date" marker. For example, assigning DateTime.MinValue makes the getter return
                // null, not the minimum date.
                DateTime? valueToUse = value;
                if ((valueToUse == null) || (valueToUse == DateTime.MinValue))
                {
                    valueToUse = null;
                }

                if (valueToUse != null)
                {
                    // SpecifyKind only relabels the Kind and keeps the ticks, so no time-zone
                    // conversion happens. For example, 10:00 passed in as UTC is stored as 10:00
                    // marked Local.
                    valueToUse = DateTime.SpecifyKind((DateTime)valueToUse, DateTimeKind.Local);
                }

                // SetProperty receives the normalized value, not the raw input.
                SetProperty(ref _dateTimeOut, valueToUse);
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
                // The same normalization as DateTimeOut: null or DateTime.MinValue is stored as
                // null.
                DateTime? valueToUse = value;
                if ((valueToUse == null) || (valueToUse == DateTime.MinValue))
                {
                    valueToUse = null;
                }

                if (valueToUse != null)
                {
                    // Relabels the date as Local without shifting its clock time, exactly as the
                    // DateTimeOut setter does.
                    valueToUse = DateTime.SpecifyKind((DateTime)valueToUse, DateTimeKind.Local);
                }

                SetProperty(ref _dateTimeIn, valueToUse);
            }
        }

        private DateTime? _dateTimeTerminated;
        public DateTime? DateTimeTerminated
        {
            get
            {
                return _dateTimeTerminated;
            }
            set
            {
                // The same null and DateTime.MinValue rule as the other two date setters, so an
                // unset termination date reads as null.
                DateTime? valueToUse = value;
                if ((valueToUse == null) || (valueToUse == DateTime.MinValue))
                {
                    valueToUse = null;
                }

                if (valueToUse != null)
                {
                    // Only the Kind changes to Local; the stored hours and minutes are the ones
                    // passed in.
                    valueToUse = DateTime.SpecifyKind((DateTime)valueToUse, DateTimeKind.Local);
                }

                SetProperty(ref _dateTimeTerminated, valueToUse);
            }
        }

        /// <summary>
        /// Kept apart from DateTimeTerminated. Neither setter updates the other, so this flag and
        /// the date are set independently.
        /// </summary>
        private bool _isTerminated;
        public bool IsTerminated
        {
            get
            {
                return _isTerminated;
            }
            set
            {
                SetProperty(ref _isTerminated, value);
            }
        }

        /// <summary>
        /// The numeric id is stored apart from the LocationOut object; assigning one does not
        /// change the other.
        /// </summary>
        private int _locationOutId;
        public int LocationOutId
        {
            get
            {
                return _locationOutId;
            }
            set
            {
                SetProperty(ref _locationOutId, value);
            }
        }

        /// <summary>
        /// As with the outgoing pair, LocationInId and LocationIn are separate values, and setting
        /// one leaves the other as it was.
        /// </summary>
        private int _locationInId;
        public int LocationInId
        {
            get
            {
                return _locationInId;
            }
            set
            {
                SetProperty(ref _locationInId, value);
            }
        }

        private Location _locationOut;
        public Location LocationOut
        {
            get
            {
                return _locationOut;
            }
            set
            {
                SetProperty(ref _locationOut, value);
            }
        }
        private Location _locationIn;
        public Location LocationIn
        {
            get
            {
                return _locationIn;
            }
            set
            {
                SetProperty(ref _locationIn, value);
            }
        }

        /// <summary>
        /// Holds whatever Vehicle reference is assigned, null included; nothing here loads or
        /// checks it.
        /// </summary>
        private Vehicle _vehicle;
        public Vehicle Vehicle
        {
            get
            {
                return _vehicle;
            }
            set
            {
                SetProperty(ref _vehicle, value);
            }
        }

        private string _lot = string.Empty;
        public string Lot
        {
            get
            {
                return _lot;
            }
            set
            {
                // The value is trimmed before storing, and null is stored as null. Values that
                // differ only in surrounding spaces are stored the same.
                SetProperty(ref _lot, value?.Trim());
            }
        }

        private string _comment = string.Empty;
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                // The value is trimmed before storing, and null is stored as null.
                SetProperty(ref _comment, value?.Trim());
            }
        }

        /// <summary>
        /// Fuel levels are nullable, so null stands apart from a recorded zero. FuelDescription
        /// takes a non-null decimal, so a caller must supply a value before formatting.
        /// </summary>
        private decimal? _fuelOut;
        public decimal? FuelOut
        {
            get
            {
                return _fuelOut;
            }
            set
            {
                SetProperty(ref _fuelOut, value);
            }
        }

        private decimal? _fuelIn;
        public decimal? FuelIn
        {
            get
            {
                return _fuelIn;
            }
            set
            {
                SetProperty(ref _fuelIn, value);
            }
        }

        /// <summary>
        /// Stored as given. It is not computed from FuelOut and FuelIn anywhere in this class.
        /// </summary>
        private decimal? _fuelUsed;
        public decimal? FuelUsed
        {
            get
            {
                return _fuelUsed;
            }
            set
            {
                SetProperty(ref _fuelUsed, value);
            }
        }

        private decimal? _mileageOut;
        public decimal? MileageOut
        {
            get
            {
                return _mileageOut;
            }
            set
            {
                SetProperty(ref _mileageOut, value);
            }
        }

        /// <summary>
        /// Stored alongside MileageOut and MileageIn; none of the three is derived from another
        /// here.
        /// </summary>
        private decimal? _mileageCurrent;
        public decimal? MileageCurrent
        {
            get
            {
                return _mileageCurrent;
            }
            set
            {
                SetProperty(ref _mileageCurrent, value);
            }
        }

        private decimal? _mileageIn;
        public decimal? MileageIn
        {
            get
            {
                return _mileageIn;
            }
            set
            {
                SetProperty(ref _mileageIn, value);
            }
        }

        /// <summary>
        /// Unlike Lot and Comment, this value is stored untrimmed and a null assignment is kept as
        /// null.
        /// </summary>
        private string _staffUserId = string.Empty;
        public string StaffUserId
        {
            get
            {
                return _staffUserId;
            }
            set
            {
                SetProperty(ref _staffUserId, value);
            }
        }

        /// <summary>
        /// Defaults to evVEDamage_No (0) on a new event until a value is assigned.
        /// </summary>
        private enumVehEventAllowDamage _allowDamage;
        public enumVehEventAllowDamage AllowDamage
        {
            get
            {
                return _allowDamage;
            }
            set
            {
                SetProperty(ref _allowDamage, value);
            }
        }


        /// <summary>
        /// Created with the object, so CallStatus is non-null on a new event, although the setter
        /// still accepts null.
        /// </summary>
        private CallStatus _callStatus = new CallStatus();
        public CallStatus CallStatus
        {
            get
            {
                return _callStatus;
            }
            set
            {
                SetProperty(ref _callStatus, value);
            }
        }

        /// <summary>
        /// Unlike CallStatus, the equipment list starts as null. A list must be assigned before
        /// items can be added through this property.
        /// </summary>
        private List<EquipmentEvent> _eqEventList;
        public List<EquipmentEvent> EquipmentEventList
        {
            get
            {
                return _eqEventList;
            }
            set
            {
                SetProperty(ref _eqEventList, value);
            }
        }

        #region Custom Code

        public static string FuelDescription(decimal fuelLevel)
        {
            // converts value 0, 1 ... 8 to:
            // Empty, Half, Full or x/8
            string results = string.Empty;
            // Levels are counted in eighths: full is 8, half is 4, and the 0.5 margin makes each
            // named band one eighth wide around its point.
            decimal full = new decimal(8);
            decimal half = full / new decimal(2);
            decimal fuelMargin = new decimal(0.5);

            // Full is tested first and has no upper bound, so any level of 7.5 or more, such as 9,
            // reads "Full".
            if (fuelLevel >= full - fuelMargin)
            {
                results = "Full";
            }
            else if (fuelLevel < fuelMargin)
            {
                results = "Empty";
            }
            else if (fuelLevel < half + fuelMargin && fuelLevel >= half - fuelMargin)
            {
                results = "Half";
            }
            else
            {
                // An exact .5 rounds away from zero, so 0.5 gives "1/8", 2.5 gives "3/8" and 6.5
                // gives "7/8".
                // full.ToString() gives "8" because the decimal was built from an integer and has
                // no scale.
                results = Convert.ToInt32(Math.Round(fuelLevel, MidpointRounding.AwayFromZero)).ToString() + "/" + full.ToString();
            }
            return results;
        }

        /// <summary>
        /// Builds the label from the instance's own event type, with no input. Cases are ordered by
        /// member name, not by numeric code.
        /// </summary>
        public string EventTypeDescription()
        {
            // Each case assigns exactly one label, so the first match decides the result and no
            // case falls through to another.
            string results = string.Empty;
            switch (_eventTypeId)
            {
                case enumVehEventType.evVEType_BankAdjustment:
                    {
                        results = "Bank Adjustment";
                        break;
                    }
                case enumVehEventType.evVEType_BlockedforDeFleet:
                    {
                        results = "Blocked for DeFleet";
                        break;
                    }
                case enumVehEventType.evVEType_BlockedforSale:
                    {
                        results = "Blocked for Sale";
                        break;
                    }
                // The label uses "+" where the member name spells out "Plus".
                case enumVehEventType.evVEType_CARSPlusTransfer:
                    {
                        results = "CARS+ Transfer";
                        break;
                    }
                case enumVehEventType.evVEType_Close:
                    {
                        results = "Close";
                        break;
                    }
                case enumVehEventType.evVEType_Collection:
                    {
                        results = "Collection";
                        break;
                    }
                case enumVehEventType.evVEType_Conversion:
                    {
                        results = "Conversion";
                        break;
                    }
                case enumVehEventType.evVEType_Defleeted:
                    {
                        results = "Defleeted";
                        break;
                    }
                case enumVehEventType.evVEType_Delivery:
                    {
                        results = "Delivery";
                        break;
                    }
                case enumVehEventType.evVEType_Impounded:
                    {
                        results = "Impounded";
                        break;
                    }
                case enumVehEventType.evVEType_InRentalService:
                    {
                        results = "In Rental Service";
                        break;
                    }
                case enumVehEventType.evVEType_InRentalTyreChange:
                    {
                        results = "In Rental Tyre Change";
                        break;
                    }
                case enumVehEventType.evVEType_InRentalWindscreenRepair:
                    {
                        results = "In Rental Windscreen Repair";
                        break;
                    }
                case enumVehEventType.evVEType_Inspection:
                    {
                        results = "Inspection";
                        break;
                    }
                case enumVehEventType.evVEType_InspectionFail:
                    {
                        results = "Inspection Fail";
                        break;
                    }
                // The label spells out "Maintenance" where the member name shortens it to "Maint";
                // MaintReturn does the same.
                case enumVehEventType.evVEType_MaintDelivery:
                    {
                        results = "Maintenance Delivery";
                        break;
                    }
                case enumVehEventType.evVEType_Maintenance:
                    {
                        results = "Maintenance";
                        break;
                    }
                case enumVehEventType.evVEType_MaintReturn:
                    {
                        results = "Maintenance Return";
                        break;
                    }
                case enumVehEventType.evVEType_MissingMiles:
                    {
                        results = "Missing Miles";
                        break;
                    }
                case enumVehEventType.evVEType_Modify:
                    {
                        results = "Modify";
                        break;
                    }
                case enumVehEventType.evVEType_NoShow:
                    {
                        results = "No Show";
                        break;
                    }
                case enumVehEventType.evVEType_NRT:
                    {
                        results = "NRT";
                        break;
                    }
                case enumVehEventType.evVEType_NRTShuttle:
                    {
                        results = "NRT Shuttle";
                        break;
                    }
                // The label drops the trailing "Other" in the member name.
                case enumVehEventType.evVEType_NRTStaffUseOther:
                    {
                        results = "NRT Staff Use";
                        break;
                    }
                case enumVehEventType.evVEType_OffFleetCollection:
                    {
                        results = "Off Fleet Collection";
                        break;
                    }
                case enumVehEventType.evVEType_OffSystem:
                    {
                        results = "Off System";
                        break;
                    }
                case enumVehEventType.evVEType_OnSiteRepair:
                    {
                        results = "On Site Repair";
                        break;
                    }
                case enumVehEventType.evVEType_OnSystem:
                    {
                        results = "On System";
                        break;
                    }
                case enumVehEventType.evVEType_Open:
                    {
                        results = "Open";
                        break;
                    }
                case enumVehEventType.evVEType_OrderCallOff:
                    {
                        results = "Order Call Off";
                        break;
                    }
                case enumVehEventType.evVEType_Picked:
                    {
                        results = "Picked";
                        break;
                    }
                case enumVehEventType.evVEType_Quote:
                    {
                        results = "Quote";
                        break;
                    }
                case enumVehEventType.evVEType_Recall:
                    {
                        results = "Recall";
                        break;
                    }
                case enumVehEventType.evVEType_Rental:
                    {
                        results = "Rental";
                        break;
                    }
                case enumVehEventType.evVEType_Repair:
                    {
                        results = "Repair";
                        break;
                    }
                case enumVehEventType.evVEType_RepairDelivery:
                    {
                        results = "Repair Delivery";
                        break;
                    }
                case enumVehEventType.evVEType_RepairReturn:
                    {
                        results = "Repair Return";
                        break;
                    }
                case enumVehEventType.evVEType_Service:
                    {
                        results = "Service";
                        break;
                    }
                case enumVehEventType.evVEType_ServiceDelivery:
                    {
                        results = "Service Delivery";
                        break;
                    }
                case enumVehEventType.evVEType_ServiceReturn:
                    {
                        results = "Service Return";
                        break;
                    }
                case enumVehEventType.evVEType_Stolen:
                    {
                        results = "Stolen";
                        break;
                    }
                case enumVehEventType.evVEType_Transporter:
                    {
                        results = "Transporter";
                        break;
                    }
                case enumVehEventType.evVEType_TyreChange:
                    {
                        results = "Tyre Change";
                        break;
                    }
                case enumVehEventType.evVEType_Valet:
                    {
                        results = "Valet";
                        break;
                    }
                case enumVehEventType.evVEType_VehicleRejected:
                    {
                        results = "Vehicle Rejected";
                        break;
                    }
                case enumVehEventType.evVEType_Workshop:
                    {
                        results = "Workshop";
                        break;
                    }
                // The label is written as one word, unlike the spaced labels of the other
                // multi-word members.
                case enumVehEventType.evVEType_WriteOff:
                    {
                        results = "WriteOff";
                        break;
                    }
                // Reached by evVEType_Unknown, the only named member without a case, and by any
                // number with no member, such as (enumVehEventType)5. A member added to the enum
                // also lands here until it gets its own case.
                default:
                    {
                        results = "Unknown";
                        break;
                    }

            }

            return results;
        }

        #endregion

    }

}
