/*
 * Groups a vehicle reservation request into a point of sale, a core part and an info part. Each
 * starts null and is set through the inherited SetProperty, so any part can be null when read.
 */
namespace EraModels
{
    public class OTA_VehResRQ : BaseDataObject
    {
        // PUBLIC PROPERTIES
        private OTA_POS _pos = null;
        public OTA_POS POS
        {
            get { return _pos; }
            set { SetProperty(ref _pos, value); }
        }

        private OTA_VehResRQCore _vehResRQCore = null;
        public OTA_VehResRQCore VehResRQCore
        {
            get { return _vehResRQCore; }
            set { SetProperty(ref _vehResRQCore, value); }
        }

        private OTA_VehResRQInfo _vehResRQInfo = null;
        public OTA_VehResRQInfo VehResRQInfo
        {
            get { return _vehResRQInfo; }
            set { SetProperty(ref _vehResRQInfo, value); }
        }
    }
}
