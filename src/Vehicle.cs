/*
 * Describes one vehicle: identification, specification, fuel, cost, display references and
 * ordering, and its damage and note lists. Every setter stores through SetProperty, and only
 * Colour transforms its input. FuelTypeDescription is a static mapping from fuel type to a display
 * label. enumVehStatus is declared here although no property of this class holds one.
 */
using System;
using System.Collections.Generic;

namespace EraModels
{
    public class Vehicle : BaseDataObject
    {
        int _vehicleId;
        public int VehicleId
        {
            get { return _vehicleId; }
            set
            {
                SetProperty(ref _vehicleId, value);
            }
        }
        /// <summary>
        /// String fields here start empty rather than null, except where a setter is given null.
        /// </summary>
        string _group = string.Empty;
        public string Group
        {
            get { return _group; }
            set
            {
                SetProperty(ref _group, value);
            }
        }
        string _make = string.Empty;
        public string Make
        {
            get { return _make; }
            set
            {
                SetProperty(ref _make, value);
            }
        }
        string _model = string.Empty;
        public string Model
        {
            get { return _model; }
            set
            {
                SetProperty(ref _model, value);
            }
        }
        string _identifier = string.Empty;
        public string Identifier
        {
            get { return _identifier; }
            set
            {
                SetProperty(ref _identifier, value);
            }
        }
        string _plateNo = string.Empty;
        public string PlateNo
        {
            get { return _plateNo; }
            set
            {
                SetProperty(ref _plateNo, value);
            }
        }
        /// <summary>
        /// Trimmed before storing; null is stored as null.
        /// </summary>
        string _colour = string.Empty;
        public string Colour
        {
            get { return _colour; }
            set
            {
                // For example "  Red " is stored as "Red", and a string of only spaces becomes
                // empty rather than null.
                SetProperty(ref _colour, value?.Trim());
            }
        }
        string _lot = string.Empty;
        public string Lot
        {
            get { return _lot; }
            set
            {
                SetProperty(ref _lot, value);
            }
        }
        /// <summary>
        /// Mileage, Fuel, TankSize and Cost are decimals with no range checks, so negative values
        /// are accepted.
        /// </summary>
        decimal _mileage;
        public decimal Mileage
        {
            get { return _mileage; }
            set
            {
                SetProperty(ref _mileage, value);
            }
        }
        decimal _fuel;
        public decimal Fuel
        {
            get { return _fuel; }
            set
            {
                SetProperty(ref _fuel, value);
            }
        }
        /// <summary>
        /// Doors, Seats and Bags are short, limited to -32768 through 32767, and no range check is
        /// made.
        /// </summary>
        short _doors;
        public short Doors
        {
            get { return _doors; }
            set
            {
                SetProperty(ref _doors, value);
            }
        }
        short _seats;
        public short Seats
        {
            get { return _seats; }
            set
            {
                SetProperty(ref _seats, value);
            }
        }
        short _bags;
        public short Bags
        {
            get { return _bags; }
            set
            {
                SetProperty(ref _bags, value);
            }
        }
        string _transmission = string.Empty;
        public string Transmission
        {
            get { return _transmission; }
            set
            {
                SetProperty(ref _transmission, value);
            }
        }
        decimal _tankSize;
        public decimal TankSize
        {
            get { return _tankSize; }
            set
            {
                SetProperty(ref _tankSize, value);
            }
        }
        /// <summary>
        /// Equipment is one free-text string, not a list.
        /// </summary>
        string _equipment = string.Empty;
        public string Equipment
        {
            get { return _equipment; }
            set
            {
                SetProperty(ref _equipment, value);
            }
        }
        /// <summary>
        /// Named values jump from 0 straight to 18, so 1 through 17 have no member; such a value
        /// can still be cast in and is kept, but it has no label.
        /// </summary>
        public enum enumVehFuelType
        {
            vFuelType_Unknown = 0,
            vFuelType_Unleaded = 18,
            vFuelType_Diesel = 19,
            vFuelType_PremiumUnleaded = 20,
            vFuelType_Oil = 21,
            vFuelType_Electric = 22
        }
        /// <summary>
        /// Defaults to zero, which is the named vFuelType_Unknown.
        /// </summary>
        enumVehFuelType _fuelType;
        public enumVehFuelType FuelType
        {
            get { return _fuelType; }
            set
            {
                SetProperty(ref _fuelType, value);
            }
        }
        /// <summary>
        /// ImageRef and IconRef are plain strings; nothing here resolves or checks them.
        /// </summary>
        string _imageRef = string.Empty;
        public string ImageRef
        {
            get { return _imageRef; }
            set
            {
                SetProperty(ref _imageRef, value);
            }
        }
        string _iconRef = string.Empty;
        public string IconRef
        {
            get { return _iconRef; }
            set
            {
                SetProperty(ref _iconRef, value);
            }
        }
        /// <summary>
        /// Declared here beside _cost but used by SizeDescription below.
        /// </summary>
        string _sizeDescription = string.Empty;
        decimal _cost;
        public decimal Cost
        {
            get { return _cost; }
            set
            {
                SetProperty(ref _cost, value);
            }
        }
        public string SizeDescription
        {
            get { return _sizeDescription; }
            set
            {
                SetProperty(ref _sizeDescription, value);
            }
        }
        bool _airCon;
        public bool AirCon
        {
            get { return _airCon; }
            set
            {
                SetProperty(ref _airCon, value);
            }
        }
        /// <summary>
        /// Plain integer defaulting to 0; nothing in this class sorts by it.
        /// </summary>
        int _order;
        public int Order
        {
            get { return _order; }
            set
            {
                SetProperty(ref _order, value);
            }
        }
        /// <summary>
        /// DamageList and NoteList start null, unlike the string fields, so callers must check
        /// before enumerating.
        /// </summary>
        List<Damage> _damageList;
        public List<Damage> DamageList
        {
            get { return _damageList; }
            set
            {
                SetProperty(ref _damageList, value);
            }
        }

        List<Note> _noteList;
        public List<Note> NoteList
        {
            get { return _noteList; }
            set
            {
                SetProperty(ref _noteList, value);
            }
        }

        /// <summary>
        /// Each named fuel type gets a label and vFuelType_Unknown gives "Unknown"; any other cast
        /// value falls through every case and returns an empty string, so (enumVehFuelType)5 gives
        /// "" rather than "Unknown".
        /// </summary>
        public static string FuelTypeDescription(enumVehFuelType fuelType)
        {
            string description = string.Empty;
            switch (fuelType)
            {
                case enumVehFuelType.vFuelType_Diesel:
                    description = "Diesel";
                    break;
                case enumVehFuelType.vFuelType_Electric:
                    description = "Electric";
                    break;
                case enumVehFuelType.vFuelType_Oil:
                    description = "Oil";
                    break;
                case enumVehFuelType.vFuelType_PremiumUnleaded:
                    description = "Premium Unleaded";
                    break;
                case enumVehFuelType.vFuelType_Unknown:
                    description = "Unknown";
                    break;
                case enumVehFuelType.vFuelType_Unleaded:
                    description = "Unleaded";
                    break;
            }
            return description;
        }

        /// <summary>
        /// Status codes are not contiguous: 7, 11, 16 and 21 have no member, so code must not step
        /// through them by incrementing.
        /// </summary>
        public enum enumVehStatus
        {
            vStatus_Unknown = 0,
            vStatus_Available = 1,
            vStatus_OnRent = 2,
            vStatus_Dirty = 3,
            vStatus_Blocked = 4,
            vStatus_Workshop = 5,
            vStatus_WorkshopAv = 6,
            vStatus_Stolen = 8,
            vStatus_Sold = 9,
            vStatus_SoldDelivered = 10,
            vStatus_Deleted = 12,
            vStatus_CallOff = 13,
            vStatus_OnDelivery = 14,
            vStatus_OnCollection = 15,
            vStatus_OnTransfer = 17,
            vStatus_OnStaffRent = 18,
            vStatus_Picked = 19,
            vStatus_OffFleet = 20,
            vStatus_OnTransporter = 22,
            vStatus_Rejected = 23,
            vStatus_Bodyshop = 24,
            vStatus_MaintMech = 25,
            vStatus_StaffUse = 26,
            vStatus_Repair = 27,
            /// <summary>
            /// A separate value from vStatus_Stolen, so a check against one does not match the
            /// other.
            /// </summary>
            vStatus_Stolen2 = 28,
            vStatus_Converted = 29,
            vStatus_WriteOff = 30,
            vStatus_Impounded = 31,
            vStatus_BlockedDeFleet = 32,
            vStatus_BlockedSale = 33,
            vStatus_OnInspection = 34,
            vStatus_InspectionFail = 35,
            vStatus_OffFleetCollection = 36,
            vStatus_OnSystem = 37,
            vStatus_OffSystem = 38,
            vStatus_OnService = 39,
            vStatus_MissingMiles = 40,
            vStatus_Recall = 41
        }
    }
}
