/*
 * Holds a cancel response as a success flag, the response body and an error list.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehCancelRS : BaseDataObject
    {
        /// <summary>
        /// Success starts as false rather than null, so an unfilled response reads as unsuccessful;
        /// Errors stays null unless set.
        /// </summary>
        bool? _success = false;
        OTA_VehCancelRSCore _vehCancelRSCore;
        List<OTA_Error> _errors;

        public bool? Success
        {
            get { return _success; }
            set { SetProperty<bool?>(ref _success, value); }
        }

        public OTA_VehCancelRSCore VehCancelRSCore
        {
            get { return _vehCancelRSCore; }
            set { SetProperty<OTA_VehCancelRSCore>(ref _vehCancelRSCore, value); }
        }

        public List<OTA_Error> Errors
        {
            get { return _errors; }
            set { SetProperty<List<OTA_Error>>(ref _errors, value); }
        }

    }
}
