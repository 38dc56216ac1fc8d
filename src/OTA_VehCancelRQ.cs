/*
 * Forms a cancel request from POS data and a core part holding the identifier; both are null until
 * set through SetProperty.
 */
namespace EraModels
{
    public class OTA_VehCancelRQ : BaseDataObject
    {
        OTA_POS _pos;
        OTA_VehCancelRQCore _vehCancelRQCore;

        public OTA_POS POS
        {
            get { return _pos; }
            set { SetProperty<OTA_POS>(ref _pos, value); }
        }

        public OTA_VehCancelRQCore VehCancelRQCore
        {
            get { return _vehCancelRQCore; }
            set { SetProperty<OTA_VehCancelRQCore>(ref _vehCancelRQCore, value); }
        }

    }
}
