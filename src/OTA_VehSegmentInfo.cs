/*
 * Holds the extra details of a reservation segment: arrival details plus lists of priced coverages
 * and priced off-location services. All start null and are stored through the inherited
 * SetProperty.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehSegmentInfo : BaseDataObject
    {
        // PUBLIC PROPERTIES
        private OTA_ArrivalDetails _arrivalDetails = null;
        public OTA_ArrivalDetails ArrivalDetails
        {
            get { return _arrivalDetails; }
            set { SetProperty(ref _arrivalDetails, value); }
        }
        private List<OTA_PricedCoverage> _pricedCoverages = null;
        public List<OTA_PricedCoverage> PricedCoverages
        {
            get { return _pricedCoverages; }
            set { SetProperty(ref _pricedCoverages, value); }
        }
        /// <summary>
        /// Each entry pairs an off-location service with its charge, unlike the request info, which
        /// lists the services alone.
        /// </summary>
        private List<OTA_PricedOffLocService> _pricedOffLocServices = null;
        public List<OTA_PricedOffLocService> PricedOffLocServices
        {
            get { return _pricedOffLocServices; }
            set { SetProperty(ref _pricedOffLocServices, value); }
        }
    }
}
