/*
 * Holds the optional extras of a modify request: arrival details, a payment preference, coverage
 * preferences and off-location services. It repeats the two lists of the availability request info
 * and adds the two single objects; all four fields start null.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehModifyRQInfo : BaseDataObject
    {
        OTA_ArrivalDetails _arrivalDetails;
        OTA_RentalPaymentPref _rentalPaymentPref;
        /// <summary>
        /// Nothing here creates either list, so both must be null-checked before iterating.
        /// </summary>
        List<OTA_CoveragePref> _coveragePrefs;
        List<OTA_OffLocService> _offLocServices;

        public OTA_ArrivalDetails ArrivalDetails
        {
            get { return _arrivalDetails; }
            set { SetProperty<OTA_ArrivalDetails>(ref _arrivalDetails, value); }
        }

        public OTA_RentalPaymentPref RentalPaymentPref
        {
            get { return _rentalPaymentPref; }
            set { SetProperty<OTA_RentalPaymentPref>(ref _rentalPaymentPref, value); }
        }

        public List<OTA_CoveragePref> CoveragePrefs
        {
            get { return _coveragePrefs; }
            set { SetProperty<List<OTA_CoveragePref>>(ref _coveragePrefs, value); }
        }

        public List<OTA_OffLocService> OffLocServices
        {
            get { return _offLocServices; }
            set { SetProperty<List<OTA_OffLocService>>(ref _offLocServices, value); }
        }

    }
}
