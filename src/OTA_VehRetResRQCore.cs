/*
 * Carries one unique ID, which starts null and is stored through the inherited SetProperty.
 */
namespace EraModels
{
    public class OTA_VehRetResRQCore : BaseDataObject
    {
        private OTA_UniqueID _uniqueID = null;
        public OTA_UniqueID UniqueID
        {
            get { return _uniqueID; }
            set { SetProperty(ref _uniqueID, value); }
        }
    }
}
