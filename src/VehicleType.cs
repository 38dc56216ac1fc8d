/*
 * Wraps a vehicle type code, car (20) or van (21), together with an Order number. Both are stored
 * through the inherited SetProperty, and a read-only Description label is built from the code.
 */
namespace EraModels
{
    public class VehicleType : BaseDataObject
    {
        public enum enumVehicleType
        {
            vehType_Car = 20,
            vehType_Van = 21
        }

        /// <summary>
        /// Starts as Car rather than the enum's zero value, since 0 is not a member of
        /// enumVehicleType.
        /// </summary>
        private enumVehicleType _vehicleTypeId = enumVehicleType.vehType_Car;
        public enumVehicleType VehicleTypeId
        {
            get
            {
                return _vehicleTypeId;
            }
            set
            {
                SetProperty(ref _vehicleTypeId, value);
            }
        }

        private int _order;
        public int Order
        {
            get
            {
                return _order;
            }
            set
            {
                SetProperty(ref _order, value);
            }
        }

        #region Custom Code

        /// <summary>
        /// Recomputed from VehicleTypeId on each read, with no backing field or setter. Any code
        /// other than 20 or 21 cast into the enum reads "Unknown".
        /// </summary>
        public string Description
        {
            get
            {
                string results = string.Empty;

                switch (VehicleTypeId)
                {
                    case enumVehicleType.vehType_Car:
                        {
                            results = "Car";
                            break;
                        }
                    case enumVehicleType.vehType_Van:
                        {
                            results = "Van";
                            break;
                        }
                    default:
                        {
                            results = "Unknown";
                            break;
                        }

                }

                return results;
            }
        }
        #endregion
    }
}
