/*
 * Holds an availability response: four header strings, a success flag, the response body and a
 * list of errors. The strings start empty, while the body and the error list start null.
 */
using System;
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehAvailRateRS : BaseDataObject
    {
        string _target = string.Empty;
        string _version = string.Empty;
        string _retransmissionIndicator = string.Empty;
        string _echoToken = string.Empty;
        /// <summary>
        /// Success is nullable yet starts as false, not null; it becomes null only if a caller
        /// assigns it. A check such as Success == true therefore treats both false and null as not
        /// successful.
        /// </summary>
        bool? _success = false;
        OTA_VehAvailRSCore _vehAvailRSCore;
        List<OTA_Error> _errors;

        public string Target
        {
            get { return _target; }
            set { SetProperty<string>(ref _target, value); }
        }

        public string Version
        {
            get { return _version; }
            set { SetProperty<string>(ref _version, value); }
        }

        public string RetransmissionIndicator
        {
            get { return _retransmissionIndicator; }
            set { SetProperty<string>(ref _retransmissionIndicator, value); }
        }

        public string EchoToken
        {
            get { return _echoToken; }
            set { SetProperty<string>(ref _echoToken, value); }
        }

        public bool? Success
        {
            get { return _success; }
            set { SetProperty<bool?>(ref _success, value); }
        }

        public OTA_VehAvailRSCore VehAvailRSCore
        {
            get { return _vehAvailRSCore; }
            set { SetProperty<OTA_VehAvailRSCore>(ref _vehAvailRSCore, value); }
        }

        public List<OTA_Error> Errors
        {
            get { return _errors; }
            set { SetProperty<List<OTA_Error>>(ref _errors, value); }
        }

    }
}
