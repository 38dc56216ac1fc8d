/*
 * Holds a response with a success flag, a core part carrying a reservation, and an error list,
 * each stored through the inherited SetProperty.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehRetResRS : BaseDataObject
    {
        /// <summary>
        /// Starts false, not null, so an unset flag reads as failure.
        /// </summary>
        private bool? _success = false;

        // PUBLIC PROPERTIES
        public bool? Success
        {
            get { return _success; }
            set { SetProperty(ref _success, value); }
        }

        OTA_VehRetResRSCore _vehRetResRSCore = null;
        public OTA_VehRetResRSCore VehRetResRSCore
        {
            get { return _vehRetResRSCore; }
            set { SetProperty(ref _vehRetResRSCore, value); }
        }

        private List<OTA_Error> _errors = null;
        public List<OTA_Error> Errors
        {
            get { return _errors; }
            set { SetProperty(ref _errors, value); }
        }
    }
}
