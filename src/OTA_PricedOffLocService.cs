/*
 * Pairs an off-location service with its charge as one data object; both references start null and
 * each setter stores through the inherited SetProperty.
 */
namespace EraModels
{
    public class OTA_PricedOffLocService : BaseDataObject
    {
        // PUBLIC PROPERTIES
        private OTA_OffLocService _offLocService = null;
        public OTA_OffLocService OffLocService
        {
            get { return _offLocService; }
            set { SetProperty(ref _offLocService, value); }
        }
        private OTA_Charge _charge = null;
        public OTA_Charge Charge
        {
            get { return _charge; }
            set { SetProperty(ref _charge, value); }
        }
    }
}
