/*
 * Holds the optional extras of an availability request as two lists, coverage preferences and
 * off-location services, both null until assigned, so readers must check each before iterating.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehAvailRQInfo : BaseDataObject
    {
        List<OTA_CoveragePref> _coveragePrefs;
        List<OTA_OffLocService> _offLocServices;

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
