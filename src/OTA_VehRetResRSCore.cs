/*
 * Wraps the reservation returned by the matching response; the reference starts null and is set
 * through the inherited SetProperty.
 */
namespace EraModels
{
    public class OTA_VehRetResRSCore : BaseDataObject
    {
        // PUBLIC PROPERTIES

        private OTA_VehReservation _vehReservation = null;
        public OTA_VehReservation VehReservation
        {
            get { return _vehReservation; }
            set { SetProperty(ref _vehReservation, value); }
        }
    }
}
