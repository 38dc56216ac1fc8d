/*
 * Joins one core availability record with its extra info; both references start null and are set
 * independently through SetProperty.
 */
namespace EraModels
{
    public class OTA_VehAvail : BaseDataObject
    {
        OTA_VehAvailCore _vehAvailCore;
        OTA_VehAvailInfo _vehAvailInfo;

        public OTA_VehAvailCore VehAvailCore
        {
            get { return _vehAvailCore; }
            set { SetProperty<OTA_VehAvailCore>(ref _vehAvailCore, value); }
        }

        public OTA_VehAvailInfo VehAvailInfo
        {
            get { return _vehAvailInfo; }
            set { SetProperty<OTA_VehAvailInfo>(ref _vehAvailInfo, value); }
        }

    }
}
