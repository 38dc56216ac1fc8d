/*
 * Carries the core of a modify request: a status string, rental core, customer, one vehicle
 * preference, driver type, rate qualifier and a list of equipment preferences. Status starts empty
 * and every other field starts null.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehModifyRQCore : BaseDataObject
    {
        string _status = string.Empty;
        OTA_VehRentalCore _vehRentalCore;
        OTA_Customer _customer;
        /// <summary>
        /// Unlike the availability request core, which keeps a list of vehicle preferences, this
        /// class holds exactly one.
        /// </summary>
        OTA_VehPref _vehPref;
        OTA_DriverType _driverType;
        OTA_RateQualifier _rateQualifier;
        /// <summary>
        /// The list getter returns the stored instance, so items added to it after assignment join
        /// the request with no setter call.
        /// </summary>
        List<OTA_SpecialEquipPref> _specialEquipPrefs;

        public string Status
        {
            get { return _status; }
            set { SetProperty<string>(ref _status, value); }
        }

        public OTA_VehRentalCore VehRentalCore
        {
            get { return _vehRentalCore; }
            set { SetProperty<OTA_VehRentalCore>(ref _vehRentalCore, value); }
        }

        public OTA_Customer Customer
        {
            get { return _customer; }
            set { SetProperty<OTA_Customer>(ref _customer, value); }
        }

        public OTA_VehPref VehPref
        {
            get { return _vehPref; }
            set { SetProperty<OTA_VehPref>(ref _vehPref, value); }
        }

        public OTA_DriverType DriverType
        {
            get { return _driverType; }
            set { SetProperty<OTA_DriverType>(ref _driverType, value); }
        }

        public OTA_RateQualifier RateQualifier
        {
            get { return _rateQualifier; }
            set { SetProperty<OTA_RateQualifier>(ref _rateQualifier, value); }
        }

        public List<OTA_SpecialEquipPref> SpecialEquipPrefs
        {
            get { return _specialEquipPrefs; }
            set { SetProperty<List<OTA_SpecialEquipPref>>(ref _specialEquipPrefs, value); }
        }

    }
}
