/*
 * Wraps the outcome of one call as a status object plus five typed response slots. The setters are
 * independent and do not clear one another, so any number of slots may be filled or all left null.
 * A caller finds the populated response by checking each slot for null.
 */
namespace EraModels
{
    public class OTA_Response : BaseDataObject
    {
        /// <summary>
        /// CallStatus is created up front, so a fresh instance always has one; it becomes null only
        /// if a caller assigns null.
        /// </summary>
        CallStatus _callStatus = new CallStatus();
        OTA_VehAvailRateRS _vehAvailRateRS;
        OTA_VehResRS _vehResRS;
        OTA_VehModifyRS _vehModifyRS;
        OTA_VehCancelRS _vehCancelRS;
        OTA_VehRetResRS _vehRetResRS;

        public CallStatus CallStatus
        {
            get { return _callStatus; }
            set { SetProperty<CallStatus>(ref _callStatus, value); }
        }

        public OTA_VehAvailRateRS OTA_VehAvailRateRS
        {
            get { return _vehAvailRateRS; }
            set { SetProperty<OTA_VehAvailRateRS>(ref _vehAvailRateRS, value); }
        }

        public OTA_VehResRS OTA_VehResRS
        {
            get { return _vehResRS; }
            set { SetProperty<OTA_VehResRS>(ref _vehResRS, value); }
        }

        public OTA_VehModifyRS OTA_VehModifyRS
        {
            get { return _vehModifyRS; }
            set { SetProperty<OTA_VehModifyRS>(ref _vehModifyRS, value); }
        }

        public OTA_VehCancelRS OTA_VehCancelRS
        {
            get { return _vehCancelRS; }
            set { SetProperty<OTA_VehCancelRS>(ref _vehCancelRS, value); }
        }

        public OTA_VehRetResRS OTA_VehRetResRS
        {
            get { return _vehRetResRS; }
            set { SetProperty<OTA_VehRetResRS>(ref _vehRetResRS, value); }
        }

    }
}
