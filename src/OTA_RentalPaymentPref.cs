namespace EraModels
{
	/// <summary>
	/// Payment preference. Only the member that matches PaymentType is meant to be filled.
	/// </summary>
	public class OTA_RentalPaymentPref : BaseDataObject
	{
		#region Properties

		private int _paymentType;

		/// <summary>
		/// PaymentType to be used for deposit of PAYMENT_CARD payment.
		/// </summary>
		public int PaymentType { get { return _paymentType; } set { SetProperty(ref _paymentType, value); } }

		/// <summary>
		/// Zero by default; no range check is made here.
		/// </summary>
		private int _authorizedDays;

		/// <summary>
		/// AuthorizedDays the held amount should be protected for
		/// </summary>
		public int AuthorizedDays { get { return _authorizedDays; } set { SetProperty(ref _authorizedDays, value); } }

		/// <summary>
		/// PaymentCard and Voucher both start null.
		/// </summary>
		private OTA_PaymentCard _paymentCard;

		/// <summary>
		/// PaymentCard : for payment type Credit Card
		/// </summary>
		public OTA_PaymentCard PaymentCard { get { return _paymentCard; } set { SetProperty(ref _paymentCard, value); } }

		private OTA_Voucher _voucher;

		/// <summary>
		/// Voucher : for payment type Voucher
		/// </summary>
		public OTA_Voucher Voucher { get { return _voucher; } set { SetProperty(ref _voucher, value); } }
		#endregion
	}
}
