using System;
using System.Linq;
using System.Xml.Serialization;

namespace EraModels
{
	// Main OTA Request Object
	
	/// <summary>
	/// Main OTA Request Object
	/// </summary>
	public class OTA_Request : BaseDataObject
	{
		// Request Type Enumeration
		public enum enumRequestType
		{
			/// <summary>
			/// Members have no explicit values, so they number from 0 in order; reordering or
			/// inserting changes any stored numbers. Unknown is 0 and the default.
			/// </summary>
			reqType_Unknown,
			reqType_VehAvailRate,
			reqType_VehRes,
			reqType_VehModify,
			reqType_VehCancel,
			reqType_Profile,
			reqType_ProfileCreate,
			reqType_ProfileModify,
			reqType_VehRetRes
		};

		#region Properties

		/// <summary>
		/// Not tied to the payloads below; nothing here checks that the filled-in payload matches
		/// this type.
		/// </summary>
		private enumRequestType _requestType;

		/// <summary>
		/// Request Type from Enum
		/// </summary>
		public enumRequestType RequestType { get { return _requestType; } set { SetProperty(ref _requestType, value); } }

		/// <summary>
		/// Property names repeat their type names, so inside this class those names refer to the
		/// properties.
		/// </summary>
		private OTA_VehAvailRateRQ _vehAvailRateRQ;

		/// <summary>
		/// OTA_VehAvailRateRQ
		/// </summary>
		public OTA_VehAvailRateRQ OTA_VehAvailRateRQ { get { return _vehAvailRateRQ; } set { SetProperty(ref _vehAvailRateRQ, value); } }

		private OTA_VehResRQ _vehResRQ;

		/// <summary>
		/// OTA_VehResRQ
		/// </summary>
		public OTA_VehResRQ OTA_VehResRQ { get { return _vehResRQ; } set { SetProperty(ref _vehResRQ, value); } }

		private OTA_VehModifyRQ _vehModifyRQ;

		/// <summary>
		/// OTA_VehModifyRQ
		/// </summary>
		public OTA_VehModifyRQ OTA_VehModifyRQ { get { return _vehModifyRQ; } set { SetProperty(ref _vehModifyRQ, value); } }

		private OTA_VehCancelRQ _vehCancelRQ;

		/// <summary>
		/// OTA_VehCancelRQ
		/// </summary>
		public OTA_VehCancelRQ OTA_VehCancelRQ { get { return _vehCancelRQ; } set { SetProperty(ref _vehCancelRQ, value); } }

		/// <summary>
		/// Only one payload is expected per request, but nothing here clears the others when one is
		/// set.
		/// </summary>
		private OTA_VehRetResRQ _vehRetResRQ;

		/// <summary>
		/// OTA_VehRetResRQ
		/// </summary>
		public OTA_VehRetResRQ OTA_VehRetResRQ { get { return _vehRetResRQ; } set { SetProperty(ref _vehRetResRQ, value); } }
		#endregion
	}
}
