/*
 * Records one payment: an ID, an amount with its currency code, payor and MOP descriptions, a MOP
 * number, the date paid, two flags and an IdentId. Every property stores through the inherited
 * SetProperty, and only the date setter changes its input first.
 */
using System;

namespace EraModels
{
    public class Payment : BaseDataObject
    {
        /// <summary>
        /// Value-type fields take their defaults, so a new payment has ID 0, amount 0, IdentId 0
        /// and both flags false.
        /// </summary>
        private int _paymentId;
        private decimal _amount;
        private string _payorDesc = string.Empty;
        private string _mopDesc = string.Empty;
        private string _mopNumber = string.Empty;
        private string _currencyCode = string.Empty;
        private DateTime? _datePaid;
        private bool _canBePaid;
        private bool _confidential;
        private int _identId;

        public int PaymentId
        {
            get { return _paymentId; }
            set { SetProperty(ref _paymentId, value); }
        }

        public decimal Amount
        {
            get { return _amount; }
            set { SetProperty(ref _amount, value); }
        }

        public string PayorDescription
        {
            get { return _payorDesc; }
            set { SetProperty(ref _payorDesc, value); }
        }

        public string MOPDescription
        {
            get { return _mopDesc; }
            set { SetProperty(ref _mopDesc, value); }
        }

        public string MOPNumber
        {
            get { return _mopNumber; }
            set { SetProperty(ref _mopNumber, value); }
        }


        public string CurrencyCode
        {
            get { return _currencyCode; }
            set { SetProperty(ref _currencyCode, value); }
        }

        public DateTime? DatePaid
        {
            get { return _datePaid; }
            set
            {
                // DateTime.MinValue of any Kind is stored as null, so a caller's default date
                // becomes no date rather than year one.
                if (value == DateTime.MinValue)
                    value = null;
                // Relabels the kind without converting: 14:30 Local becomes 14:30 Utc, with the
                // same ticks.
                if (value != null)
                    value = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
                SetProperty(ref _datePaid, value);
            }
        }

        public bool CanBePaid
        {
            get { return _canBePaid; }
            set { SetProperty(ref _canBePaid, value); }
        }

        public bool Confidential
        {
            get { return _confidential; }
            set { SetProperty(ref _confidential, value); }
        }

        public int IdentId
        {
            get { return _identId; }
            set { SetProperty(ref _identId, value); }
        }
    }
}
