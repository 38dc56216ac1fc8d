/*
 * Holds the core of a reservation request: a status string, rental times and places, the customer,
 * a vehicle preference, a driver type, a rate qualifier and a list of special equipment
 * preferences. Status starts empty, while every object and the list start null. Each is stored
 * through the inherited SetProperty.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehResRQCore : BaseDataObject
    {
        private string _status = string.Empty;

        // PUBLIC PROPERTIES

        public string Status
        {
            get { return _status; }
            set { SetProperty(ref _status, value); }
        }

        private OTA_VehRentalCore _vehRentalCore = null;
        public OTA_VehRentalCore VehRentalCore
        {
            get { return _vehRentalCore; }
            set { SetProperty(ref _vehRentalCore, value); }
        }

        private OTA_Customer _customer = null;
        public OTA_Customer Customer
        {
            get { return _customer; }
            set { SetProperty(ref _customer, value); }
        }

        private OTA_VehPref _vehPref = null;
        public OTA_VehPref VehPref
        {
            get { return _vehPref; }
            set { SetProperty(ref _vehPref, value); }
        }

        private OTA_DriverType _driverType = null;
        public OTA_DriverType DriverType
        {
            get { return _driverType; }
            set { SetProperty(ref _driverType, value); }
        }

        private OTA_RateQualifier _rateQualifier = null;
        public OTA_RateQualifier RateQualifier
        {
            get { return _rateQualifier; }
            set { SetProperty(ref _rateQualifier, value); }
        }

        /// <summary>
        /// Starts null, not empty, so code that iterates it must check for null first; an empty
        /// list and no list are distinct states.
        /// </summary>
        private List<OTA_SpecialEquipPref> _specialEquipPrefs = null;
        public List<OTA_SpecialEquipPref> SpecialEquipPrefs
        {
            get { return _specialEquipPrefs; }
            set { SetProperty(ref _specialEquipPrefs, value); }
        }
    }
}
