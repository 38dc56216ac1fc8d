/*
 * Holds the optional extras of a reservation request: arrival details, a payment preference, and
 * lists of coverage preferences and off-location services. All four start null and are stored
 * through the inherited SetProperty.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehResRQInfo : BaseDataObject
    {
        // PUBLIC PROPERTIES
        private OTA_ArrivalDetails _arrivalDetails = null;
        public OTA_ArrivalDetails ArrivalDetails
        {
            get { return _arrivalDetails; }
            set { SetProperty(ref _arrivalDetails, value); }
        }

        private OTA_RentalPaymentPref _rentalPaymentPref = null;
        public OTA_RentalPaymentPref RentalPaymentPref
        {
            get { return _rentalPaymentPref; }
            set { SetProperty(ref _rentalPaymentPref, value); }
        }

        private List<OTA_CoveragePref> _coveragePrefs = null;
        public List<OTA_CoveragePref> CoveragePrefs
        {
            get { return _coveragePrefs; }
            set { SetProperty(ref _coveragePrefs, value); }
        }

        /// <summary>
        /// Takes plain off-location services; the segment info on the reservation pairs each
        /// service with a charge through the priced wrapper type.
        /// </summary>
        private List<OTA_OffLocService> _offLocServices = null;
        public List<OTA_OffLocService> OffLocServices
        {
            get { return _offLocServices; }
            set { SetProperty(ref _offLocServices, value); }
        }
    }
}
