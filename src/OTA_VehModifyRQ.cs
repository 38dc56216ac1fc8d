/*
 * Forms a modify request from POS data, an identifier, core changes and extra information. All
 * four parts start null. The setters check nothing themselves, so a request can be built without
 * an identifier.
 */
namespace EraModels
{
    public class OTA_VehModifyRQ : BaseDataObject
    {
        OTA_POS _pos;
        OTA_UniqueID _uniqueID;
        OTA_VehModifyRQCore _vehModifyRQCore;
        OTA_VehModifyRQInfo _vehModifyRQInfo;

        public OTA_POS POS
        {
            get { return _pos; }
            set { SetProperty<OTA_POS>(ref _pos, value); }
        }

        public OTA_UniqueID UniqueID
        {
            get { return _uniqueID; }
            set { SetProperty<OTA_UniqueID>(ref _uniqueID, value); }
        }

        public OTA_VehModifyRQCore VehModifyRQCore
        {
            get { return _vehModifyRQCore; }
            set { SetProperty<OTA_VehModifyRQCore>(ref _vehModifyRQCore, value); }
        }

        public OTA_VehModifyRQInfo VehModifyRQInfo
        {
            get { return _vehModifyRQInfo; }
            set { SetProperty<OTA_VehModifyRQInfo>(ref _vehModifyRQInfo, value); }
        }

    }
}
