namespace EraModels
{
        /// <summary>
        /// The result code of a service call, held on the models that carry it.
        /// </summary>
        public class CallStatus : BaseDataObject
        {
        #region Enumerated values

            /// <summary>
            /// Explicit values are fixed, so keep them when adding codes. Only NotAttempted is
            /// negative.
            /// </summary>
            public enum enumCallStatus
            {
                csStatus_NotAttempted       = -1,   // The SDK has not yet attempt to execute this request
	            csStatus_OK                 = 0,    // Who knows
	            csStatus_Invalid            = 1,    // The supplied data is invalid
	            csStatus_Error              = 2,	// The function failed internally
	            csStatus_ResponseError      = 3,	// Something really broke on the other end
	            csStatus_Timeout            = 4,	// The service did not respond or respond in a timely manner, try again later.
	            csStatus_AlternativeOpen    = 5,	// A miscellaneous closure did not succeed, but if an alternative agreement was used, it would probably succeed.  A value on the response states the next Business Event id that would probably succeed on this call
	            csStatus_NotOpen            = 6,	// The Business Event was requested to be Miscellaneously closed, but it was not Open.
	            csStatus_DoesNotExist       = 7,	// The Specified Business event could not be found
	            csStatus_DateRangeViolation = 8,	// The Supplied Business event Is outside of the bounds of the daterange of the resident contract
	            csStatus_DataInUse          = 9,	// The Supplied Business event Is locked and in use by another transaction
	            csStatus_UniquenessViolation= 10,	// The Supplied data does not meet the unique constraints of the data store
	            csStatus_VersionMismatch    = 11,	// The Supplied payload does not represent the same version as the current revision.  This happens when the payload was submitted without utilising the LOAD payload call.
	            csStatus_Failure            = 12,	// Something broke (Technical exception)
	            csStatus_NoConnectivity     = 13,	// Something localised broke, unrelated to technical exception.  Local only.
	            csStatus_PaymentFailure     = 14	// For Quck Close when payment request has been denied by the external party
            }
        #endregion

        #region get/set Properties  -  JSON-serialisable only, no calculated properties

            /// <summary>
            /// Defaults to 0, which is csStatus_OK, not csStatus_NotAttempted.
            /// </summary>
            private enumCallStatus _code;
            public enumCallStatus Code { get { return _code; } set { SetProperty(ref _code, value); } }
        #endregion
        public CallStatus() { }
    }
}
