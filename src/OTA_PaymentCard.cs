using System;
using System.Xml.Serialization;

namespace EraModels
{
	// Payment card information

	/// <summary>
	/// Payment card information
	/// </summary>
	public class OTA_PaymentCard : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// CardType as an int and CardCode as a string both describe the card kind; nothing here
		/// keeps them in step.
		/// </summary>
		private int _cardType;

		/// <summary>
		/// Type of credit card
		/// </summary>
		public int CardType { get { return _cardType; } set { SetProperty(ref _cardType, value); } }

		private string _cardCode = string.Empty;

		/// <summary>
		/// Type of credit card as expressed as a code
		/// </summary>
		public string CardCode { get { return _cardCode; } set { SetProperty(ref _cardCode, value); } }

		/// <summary>
		/// CardNumber and MaskedCardNumber are separate fields; nothing here derives one from the
		/// other.
		/// </summary>
		private string _cardNumber = string.Empty;

		/// <summary>
		/// Card number
		/// </summary>
		public string CardNumber { get { return _cardNumber; } set { SetProperty(ref _cardNumber, value); } }

		private string _maskedCardNumber = string.Empty;

		/// <summary>
		/// Masked card number
		/// </summary>
		public string MaskedCardNumber { get { return _maskedCardNumber; } set { SetProperty(ref _maskedCardNumber, value); } }

		/// <summary>
		/// Held as a plain string, so no date parsing or format check happens here.
		/// </summary>
		private string _expireDate = string.Empty;

		/// <summary>
		/// Card expiration date
		/// </summary>
		public string ExpireDate { get { return _expireDate; } set { SetProperty(ref _expireDate, value); } }

		private string _cardHolderName = string.Empty;

		/// <summary>
		/// Name of card holder
		/// </summary>
		public string CardHolderName { get { return _cardHolderName; } set { SetProperty(ref _cardHolderName, value); } }
		#endregion
	}
}
