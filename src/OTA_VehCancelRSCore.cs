/*
 * Pairs a cancel status string, empty by default, with an identifier that stays null until
 * assigned.
 */
namespace EraModels
{
    public class OTA_VehCancelRSCore : BaseDataObject
    {
        string _cancelStatus = string.Empty;
        OTA_UniqueID _uniqueID;

        public string CancelStatus
        {
            get { return _cancelStatus; }
            set { SetProperty<string>(ref _cancelStatus, value); }
        }

        public OTA_UniqueID UniqueID
        {
            get { return _uniqueID; }
            set { SetProperty<OTA_UniqueID>(ref _uniqueID, value); }
        }

    }
}
