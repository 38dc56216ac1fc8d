/*
 * Holds the body of an availability response: the rental core and a list of vendor availability
 * entries, both null until set and stored through SetProperty.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehAvailRSCore : BaseDataObject
    {
        OTA_VehRentalCore _vehRentalCore;
        List<OTA_VehVendorAvail> _vehVendorAvails;

        public OTA_VehRentalCore VehRentalCore
        {
            get { return _vehRentalCore; }
            set { SetProperty<OTA_VehRentalCore>(ref _vehRentalCore, value); }
        }

        public List<OTA_VehVendorAvail> VehVendorAvails
        {
            get { return _vehVendorAvails; }
            set { SetProperty<List<OTA_VehVendorAvail>>(ref _vehVendorAvails, value); }
        }

    }
}
