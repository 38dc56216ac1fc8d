using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EraModels
{
	// Customer's Personal Information

	/// <summary>
	/// Customer's Personal Information
	/// </summary>
	public class OTA_Primary : BaseDataObject
	{
		#region Properties

		private string _gender = string.Empty;
		
		/// <summary>
		/// Gender.
		/// </summary>
		public string Gender { get { return _gender; } set { SetProperty(ref _gender, value); } }

		private string _maritalStatus = string.Empty;

		/// <summary>
		/// Value indicating marital status, including Single, Married, Baby etc.
		/// </summary>
		public string MaritalStatus { get { return _maritalStatus; } set { SetProperty(ref _maritalStatus, value); } }

		private OTA_PersonName _personName;

		/// <summary>
		/// Makes the OTA_PersonName element of OTA_Customer XML data
		/// </summary>
		public OTA_PersonName PersonName { get { return _personName; } set { SetProperty(ref _personName, value); } }

		/// <summary>
		/// Zero by default, which cannot be told apart from a real id of 0.
		/// </summary>
		private int _customerId;

		/// <summary>
		/// Id assigned to customer by vendor.
		/// </summary>
		public int CustomerId { get { return _customerId; } set { SetProperty(ref _customerId, value); } }

		private DateTime? _birthDate;

		/// <summary>
		/// Birth date of the customer.
		/// </summary>
		public DateTime? BirthDate
		{
			get { return _birthDate; }
			// XML MinValue becomes null; any other date is marked Utc without shifting the clock.
			// For example, 00:00 Unspecified becomes 00:00 Utc.
			set
			{
				// This is the Xml default for a null datetime
				if (value == DateTime.MinValue)
					value = null;

				if (value != null)
					value = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);

				SetProperty(ref _birthDate, value);
			}
		}

		/// <summary>
		/// All the lists below start null, not empty, and only replacing the whole list raises a
		/// change notice.
		/// </summary>
		private List<OTA_Telephone> _telephones;

		/// <summary>
		/// Makes the OTA_Telephone element of OTA_Customer XML data
		/// </summary>
		public List<OTA_Telephone> Telephones { get { return _telephones; } set { SetProperty(ref _telephones, value); } }

		private List<OTA_Email> _emails;

		/// <summary>
		/// Makes the OTA_EMail element of OTA_Customer XML data
		/// </summary>
		public List<OTA_Email> Emails { get { return _emails; } set { SetProperty(ref _emails, value); } }

		private List<OTA_Address> _addresses;

		/// <summary>
		/// Makes the OTA_Address element of OTA_Customer XML data
		/// </summary>
		public List<OTA_Address> Addresses { get { return _addresses; } set { SetProperty(ref _addresses, value); } }

		private List<OTA_CustLoyalty> _custLoyalties;

		/// <summary>
		/// Frequent traveler information
		/// </summary>
		public List<OTA_CustLoyalty> CustLoyalties { get { return _custLoyalties; } set { SetProperty(ref _custLoyalties, value); } }

		private List<OTA_Document> _documents;

		// Makes the Document element of OTA_Customer XML data
		public List<OTA_Document> Documents { get { return _documents; } set { SetProperty(ref _documents, value); } }
		#endregion
	}
}
