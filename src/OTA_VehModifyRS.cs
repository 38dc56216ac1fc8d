/*
 * Holds the response to a vehicle modify request: header strings, a success flag, a core part
 * carrying the reservation, and an error list. Every property stores through the inherited
 * SetProperty. The nested object and the list start null, so readers must check them before use.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehModifyRS : BaseDataObject
    {
        private string _target = string.Empty;
        private string _version = string.Empty;
        private string _retransmissionIndicator = string.Empty;
        private string _echoToken = string.Empty;
        /// <summary>
        /// Starts as false rather than null, so a response whose flag was never set reads as
        /// unsuccessful; null only appears when it is assigned.
        /// </summary>
        private bool? _success = false;

        // PUBLIC PROPERTIES
        public string Target
        {
            get { return _target; }
            set { SetProperty(ref _target, value); }
        }

        public string Version
        {
            get { return _version; }
            set { SetProperty(ref _version, value); }
        }

        public string RetransmissionIndicator
        {
            get { return _retransmissionIndicator; }
            set { SetProperty(ref _retransmissionIndicator, value); }
        }

        public string EchoToken
        {
            get { return _echoToken; }
            set { SetProperty(ref _echoToken, value); }
        }

        public bool? Success
        {
            get { return _success; }
            set { SetProperty(ref _success, value); }
        }

        private OTA_VehModifyRSCore _vehModifyRSCore = null;
        public OTA_VehModifyRSCore VehModifyRSCore
        {
            get { return _vehModifyRSCore; }
            set { SetProperty(ref _vehModifyRSCore, value); }
        }

        private List<OTA_Error> _errors = null;
        public List<OTA_Error> Errors
        {
            get { return _errors; }
            set { SetProperty(ref _errors, value); }
        }
    }
}
