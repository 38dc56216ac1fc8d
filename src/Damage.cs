/*
 * Holds one recorded damage item, pairing integer codes for area, type, item and accident type
 * with their description text, and normalising its comment and start time on assignment. Each
 * setter stores through SetProperty inherited via BaseDataObject.
 */
using System;

namespace EraModels
{
    public class Damage : BaseDataObject
    {
        #region Enumerated values

            public enum enumDamageListType
            {
                dmgList_Unknown             = 0,
                dmgList_DamageArea          = 1,
                dmgList_VehicleItem         = 2,
                dmgList_DamageType          = 3,
                dmgList_DamageStatus        = 4,
                dmgList_VehicleAccidentType = 5,
                dmgList_DamageTypeItem      = 6,
                dmgList_DamageAreaItem      = 7
            }

        #endregion

        #region get/set Properties  -  JSON-serialisable only, no calculated properties
        private int _damageId;
        public int DamageId { get { return _damageId; } set { SetProperty(ref _damageId, value); } }
        private string _status = string.Empty;
        public string Status { get { return _status; } set { SetProperty(ref _status, value); } }
        /// <summary>
        /// VehicleEventId is a bare integer id; nothing here loads or checks the vehicle event it
        /// names.
        /// </summary>
        private int _vehicleEventId;
        public int VehicleEventId { get { return _vehicleEventId; } set { SetProperty(ref _vehicleEventId, value); } }
        /// <summary>
        /// Area, Type, Item and AccidentType hold bare integer codes; their description strings are
        /// separate fields and are not looked up or checked against the codes here.
        /// </summary>
        private int _area;
        public int Area { get { return _area; } set { SetProperty(ref _area, value); } }
        private string _areaDescription = string.Empty;
        public string AreaDescription { get { return _areaDescription; } set { SetProperty(ref _areaDescription, value); } }
        private int _type;
        public int Type { get { return _type; } set { SetProperty(ref _type, value); } }
        private string _typeDescription = string.Empty;
        public string TypeDescription { get { return _typeDescription; } set { SetProperty(ref _typeDescription, value); } }
        private int _item;
        public int Item { get { return _item; } set { SetProperty(ref _item, value); } }
        private string _itemDescription = string.Empty;
        public string ItemDescription { get { return _itemDescription; } set { SetProperty(ref _itemDescription, value); } }
        private string _comment = string.Empty;
        /// <summary>
        /// Trimmed before storage; null is stored as null.
        /// </summary>
        public string Comment { get { return _comment; } set { SetProperty(ref _comment, value?.Trim()); } }
        private int _accidentType;
        public int AccidentType { get { return _accidentType; } set { SetProperty(ref _accidentType, value); } }
        private string _accidentTypeDescription = string.Empty;
        public string AccidentTypeDescription { get { return _accidentTypeDescription; } set { SetProperty(ref _accidentTypeDescription, value); } }
        /// <summary>
        /// Applies the same null-and-Local rule as DateTimeOut and DateTimeIn on BusinessEvent.
        /// </summary>
        private DateTime? _startDateTime;
        public DateTime? StartDateTime
        {
            get { return _startDateTime; }
            set
            {
                // DateTime.MinValue is treated as no value and stored as null, so a default
                // DateTime assigned here reads back as null.
                if (value == DateTime.MinValue) value = null;
                // SpecifyKind only relabels the Kind as Local without shifting the clock time: a
                // UTC value of 10:00 is stored as 10:00 Local.
                if (value != null) value = DateTime.SpecifyKind(value.Value, DateTimeKind.Local);
                SetProperty(ref _startDateTime, value);
            }
        }
        /// <summary>
        /// Cost is a plain decimal with no link to Charge or to any balance calculation in this
        /// class.
        /// </summary>
        private decimal _cost;
        public decimal Cost { get { return _cost; } set { SetProperty(ref _cost, value); } }
        #endregion

        #region CTOR
        public Damage() { }
        #endregion
    }
}
