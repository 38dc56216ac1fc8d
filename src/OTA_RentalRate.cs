/*
 * Groups a rate's Confidential flag, its qualifier and distance terms, and a list of vehicle
 * charges, each stored through the inherited SetProperty.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_RentalRate : BaseDataObject
    {
        bool _confidential;
        /// <summary>
        /// RateQualifier, RateDistance and VehCharges all start null, so readers must check each
        /// before use.
        /// </summary>
        OTA_RateQualifier _rateQualifier;
        OTA_RateDistance _rateDistance;
        List<OTA_Charge> _vehCharges;

        public bool Confidential
        {
            get { return _confidential; }
            set { SetProperty<bool>(ref _confidential, value); }
        }

        public OTA_RateQualifier RateQualifier
        {
            get { return _rateQualifier; }
            set { SetProperty<OTA_RateQualifier>(ref _rateQualifier, value); }
        }

        public OTA_RateDistance RateDistance
        {
            get { return _rateDistance; }
            set { SetProperty<OTA_RateDistance>(ref _rateDistance, value); }
        }

        public List<OTA_Charge> VehCharges
        {
            get { return _vehCharges; }
            set { SetProperty<List<OTA_Charge>>(ref _vehCharges, value); }
        }

    }
}
