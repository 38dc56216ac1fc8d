/*
 * Holds a vendor's list of vehicle availabilities; the list starts null and is set through the
 * inherited SetProperty.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehVendorAvail : BaseDataObject
    {
        private List<OTA_VehAvail> _vehAvails = null;
        public List<OTA_VehAvail> VehAvails
        {
            get { return _vehAvails; }
            set { SetProperty(ref _vehAvails, value); }
        }
    }
}
