/*
 * Describes a reservation as a status string, the customer, a segment core with rental, vehicle
 * and price details, and a segment info part with arrival details and priced extras. The status
 * starts empty and the objects start null. Each is stored through the inherited SetProperty.
 */
namespace EraModels
{
    public class OTA_VehReservation : BaseDataObject
    {
        private string _reservationStatus = string.Empty;

        // PUBLIC PROPERTIES
        public string ReservationStatus
        {
            get { return _reservationStatus; }
            set { SetProperty(ref _reservationStatus, value); }
        }

        private OTA_Customer _customer = null;
        public OTA_Customer Customer
        {
            get { return _customer; }
            set { SetProperty(ref _customer, value); }
        }

        private OTA_VehSegmentCore _vehSegmentCore = null;
        public OTA_VehSegmentCore VehSegmentCore
        {
            get { return _vehSegmentCore; }
            set { SetProperty(ref _vehSegmentCore, value); }
        }

        private OTA_VehSegmentInfo _vehSegmentInfo = null;
        public OTA_VehSegmentInfo VehSegmentInfo
        {
            get { return _vehSegmentInfo; }
            set { SetProperty(ref _vehSegmentInfo, value); }
        }
    }
}
