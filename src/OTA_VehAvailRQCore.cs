/*
 * Gathers the criteria of an availability request: rental core, driver type, rate qualifier, rate
 * range, and lists of vehicle and equipment preferences. It holds data only; all six fields start
 * null, and each setter hands its field by reference to SetProperty.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehAvailRQCore : BaseDataObject
    {
        OTA_VehRentalCore _vehRentalCore;
        OTA_DriverType _driverType;
        OTA_RateQualifier _rateQualifier;
        OTA_RateRange _rateRange;
        /// <summary>
        /// The getters return whatever list the field holds, so mutating a returned list changes
        /// this request without calling the setter.
        /// </summary>
        List<OTA_VehPref> _vehPrefs;
        List<OTA_SpecialEquipPref> _specialEquipPrefs;

        public OTA_VehRentalCore VehRentalCore
        {
            get { return _vehRentalCore; }
            set { SetProperty<OTA_VehRentalCore>(ref _vehRentalCore, value); }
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

        public OTA_RateRange RateRange
        {
            get { return _rateRange; }
            set { SetProperty<OTA_RateRange>(ref _rateRange, value); }
        }

        public List<OTA_VehPref> VehPrefs
        {
            get { return _vehPrefs; }
            set { SetProperty<List<OTA_VehPref>>(ref _vehPrefs, value); }
        }

        public List<OTA_SpecialEquipPref> SpecialEquipPrefs
        {
            get { return _specialEquipPrefs; }
            set { SetProperty<List<OTA_SpecialEquipPref>>(ref _specialEquipPrefs, value); }
        }

    }
}
