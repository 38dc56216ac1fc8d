using System;
using System.Xml;
using System.Xml.Serialization;

namespace EraModels
{
	// Travel Document Information

	/// <summary>
	/// Travel Document Information
	/// </summary>
	public class OTA_Document : BaseDataObject
	{
		#region Properties

		private string _docType = string.Empty;
		
		/// <summary>
		/// Document type such as passport, driver license, etc.
		/// </summary>
		public string DocType { get { return _docType; } set { SetProperty(ref _docType, value); } }

		private string _docID = string.Empty;

		/// <summary>
		/// Document ID on the document (passport number, etc.)
		/// </summary>
		public string DocID { get { return _docID; } set { SetProperty(ref _docID, value); } }

		private DateTime? _expireDate;

		/// <summary>
		/// Expiration Date of the document
		/// </summary>
		public DateTime? ExpireDate
		{
			get { return _expireDate; }
			// Dates come back from XML as MinValue when absent, so that value becomes null before
			// the kind is set.
			set
			{
				// This is the Xml default for a null datetime
				if (value == DateTime.MinValue)
					value = null;

				// Only the Kind flag is changed, the clock value is not converted. For example,
				// 10:00 Local becomes 10:00 Utc.
				if (value != null)
					value = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);

				SetProperty(ref _expireDate, value);
			}
		}

		private string _docIssueLocation = string.Empty;

		/// <summary>
		/// Issue location of document
		/// </summary>
		public string DocIssueLocation { get { return _docIssueLocation; } set { SetProperty(ref _docIssueLocation, value); } }

		private DateTime? _effectiveDate;

		/// <summary>
		/// Effective Date of the document
		/// </summary>
		public DateTime? EffectiveDate
		{
			get { return _effectiveDate; }
			// Same rules as ExpireDate: MinValue becomes null, and any other value is marked Utc
			// without being shifted.
			set
			{
				// This is the Xml default for a null datetime
				if (value == DateTime.MinValue)
					value = null;

				if (value != null)
					value = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);

				SetProperty(ref _effectiveDate, value);
			}
		}
		#endregion
	}
}
