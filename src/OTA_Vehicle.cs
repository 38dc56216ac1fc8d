/*
 * Describes one vehicle: code strings, an image reference, example text, fuel and transmission
 * text, door, seat and bag counts, an AirCon flag, a minimum age and a nested vehicle type. Every
 * property is a field behind SetProperty, and no value is derived from another.
 */
namespace EraModels
{
    public class OTA_Vehicle : BaseDataObject
    {
        string _code = string.Empty;
        string _codeContext = string.Empty;
        string _vehicleImageRef = string.Empty;
        string _vehicleExample = string.Empty;
        string _fuelType = string.Empty;
        /// <summary>
        /// Doors, Seats, Bags and MinimumAge are shorts defaulting to 0, which hold -32768 to
        /// 32767; a 0 cannot be told apart from a value never set.
        /// </summary>
        short _doors;
        short _seats;
        short _bags;
        string _transmission = string.Empty;
        /// <summary>
        /// AirCon defaults to false, so an unset flag reads the same as an explicit false.
        /// </summary>
        bool _airCon;
        short _minimumAge;
        /// <summary>
        /// VehType is the only field here that starts null; the strings all start empty.
        /// </summary>
        OTA_VehType _vehType;

        public string Code
        {
            get { return _code; }
            set { SetProperty<string>(ref _code, value); }
        }

        public string CodeContext
        {
            get { return _codeContext; }
            set { SetProperty<string>(ref _codeContext, value); }
        }

        public string VehicleImageRef
        {
            get { return _vehicleImageRef; }
            set { SetProperty<string>(ref _vehicleImageRef, value); }
        }

        public string VehicleExample
        {
            get { return _vehicleExample; }
            set { SetProperty<string>(ref _vehicleExample, value); }
        }

        public string FuelType
        {
            get { return _fuelType; }
            set { SetProperty<string>(ref _fuelType, value); }
        }

        public short Doors
        {
            get { return _doors; }
            set { SetProperty<short>(ref _doors, value); }
        }

        public short Seats
        {
            get { return _seats; }
            set { SetProperty<short>(ref _seats, value); }
        }

        public short Bags
        {
            get { return _bags; }
            set { SetProperty<short>(ref _bags, value); }
        }

        public string Transmission
        {
            get { return _transmission; }
            set { SetProperty<string>(ref _transmission, value); }
        }

        public bool AirCon
        {
            get { return _airCon; }
            set { SetProperty<bool>(ref _airCon, value); }
        }

        public short MinimumAge
        {
            get { return _minimumAge; }
            set { SetProperty<short>(ref _minimumAge, value); }
        }

        public OTA_VehType VehType
        {
            get { return _vehType; }
            set { SetProperty<OTA_VehType>(ref _vehType, value); }
        }

    }
}
