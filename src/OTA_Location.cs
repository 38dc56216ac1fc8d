namespace EraModels
{
    /// <summary>
    /// A location code and its name, as used for pick-up and return.
    /// </summary>
    public class OTA_Location : BaseDataObject
    {
        /// <summary>
        /// Both fields start empty, not null.
        /// </summary>
        string _locationCode = string.Empty;
        string _locationName = string.Empty;

        public string LocationCode
        {
            get { return _locationCode; }
            set { SetProperty<string>(ref _locationCode, value); }
        }

        public string LocationName
        {
            get { return _locationName; }
            set { SetProperty<string>(ref _locationName, value); }
        }

    }
}
