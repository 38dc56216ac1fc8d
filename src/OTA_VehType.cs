/*
 * Holds a vehicle category as an enum that starts at Unknown; the setter stores it through the
 * inherited SetProperty.
 */
namespace EraModels
{
    public class OTA_VehType : BaseDataObject
    {
        // PUBLIC PROPERTIES
        public enum enumVehCategory
        {
            /// <summary>
            /// Being zero, this is also the value of a default enum instance.
            /// </summary>
            vehCat_Unknown = 0,
            vehCat_Passenger = 1,
            vehCat_Commercial = 5
        }

        private enumVehCategory _vehicleCategory = enumVehCategory.vehCat_Unknown;
        public enumVehCategory VehicleCategory
        {
            get { return _vehicleCategory; }
            set { SetProperty(ref _vehicleCategory, value); }
        }
    }
}
