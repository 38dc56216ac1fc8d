/*
 * Wraps the single identifier of a cancel request; it is null until assigned.
 */
namespace EraModels
{
    public class OTA_VehCancelRQCore : BaseDataObject
    {
        OTA_UniqueID _uniqueID;

        public OTA_UniqueID UniqueID
        {
            get { return _uniqueID; }
            set { SetProperty<OTA_UniqueID>(ref _uniqueID, value); }
        }

    }
}
