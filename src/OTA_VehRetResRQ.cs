/*
 * Pairs a point of sale with a core part that holds a unique ID; both start null and are set
 * through the inherited SetProperty.
 */
namespace EraModels
{
    public class OTA_VehRetResRQ : BaseDataObject
    {
        // PUBLIC PROPERTIES
        private OTA_POS _pos = null;
        public OTA_POS POS
        {
            get { return _pos; }
            set { SetProperty(ref _pos, value); }
        }

        OTA_VehRetResRQCore _vehRetResRQCore = null;
        public OTA_VehRetResRQCore VehRetResRQCore
        {
            get { return _vehRetResRQCore; }
            set { SetProperty(ref _vehRetResRQCore, value); }
        }
    }
}
