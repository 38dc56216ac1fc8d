/*
 * Forms the top of an availability request from POS data, the core criteria and the optional
 * extras. Each part is a separate object reached through its own property and stays null until
 * assigned.
 */
namespace EraModels
{
    public class OTA_VehAvailRateRQ : BaseDataObject
    {
        OTA_POS _pos;
        OTA_VehAvailRQCore _vehAvailRQCore;
        OTA_VehAvailRQInfo _vehAvailRQInfo;

        public OTA_POS POS
        {
            get { return _pos; }
            set { SetProperty<OTA_POS>(ref _pos, value); }
        }

        public OTA_VehAvailRQCore VehAvailRQCore
        {
            get { return _vehAvailRQCore; }
            set { SetProperty<OTA_VehAvailRQCore>(ref _vehAvailRQCore, value); }
        }

        public OTA_VehAvailRQInfo VehAvailRQInfo
        {
            get { return _vehAvailRQInfo; }
            set { SetProperty<OTA_VehAvailRQInfo>(ref _vehAvailRQInfo, value); }
        }

    }
}
