/*
 * Holds the response to a vehicle reservation request: target, version, retransmission indicator
 * and echo token strings, a success flag, a core part carrying the reservation, and an error list.
 * Strings start empty and nested objects start null. Every property stores through the inherited
 * SetProperty.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehResRS : BaseDataObject
    {
        private string _target = string.Empty;
        private string _version = string.Empty;
        private string _retransmissionIndicator = string.Empty;
        private string _echoToken = string.Empty;
        /// <summary>
        /// Defaults to false instead of null, so an unfilled response reads as failed; only an
        /// explicit assignment yields null.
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

        private OTA_VehResRSCore _vehResRSCore = null;
        public OTA_VehResRSCore VehResRSCore
        {
            get { return _vehResRSCore; }
            set { SetProperty(ref _vehResRSCore, value); }
        }

        /// <summary>
        /// Starts null rather than empty, so check for null before counting or iterating errors.
        /// </summary>
        private List<OTA_Error> _errors = null;
        public List<OTA_Error> Errors
        {
            get { return _errors; }
            set { SetProperty(ref _errors, value); }
        }
    }
}
