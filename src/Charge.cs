/*
 * Carries one charge and keeps its derived figures in step with their inputs. Setting Amount or
 * AmountPaid recomputes Balance, and setting any of the four display net or tax strings reruns
 * RefreshDisplayAmounts, which rebuilds the display total, display balance and display paid
 * strings. Balance and those three rebuilt display strings carry IgnoreDataMember, so they are not
 * serialised and get their values only from this recalculation or from a direct assignment.
 */
using System;

namespace EraModels
{
    public class Charge : BaseDataObject
    {
        #region get/set Properties  -  JSON-serialisable only, no calculated properties
        private int _chargeId;
        public int ChargeId { get { return _chargeId; } set { SetProperty(ref _chargeId, value); } }
        private string _description = string.Empty;
        public string Description { get { return _description; } set { SetProperty(ref _description, value); } }
        private decimal _amount;
        public decimal Amount 
        { 
            get { return _amount; } 
            set 
            {
                SetProperty(ref _amount, value); 
                // Balance is recomputed after the store, so either setting order gives the same
                // end value: Amount 100 then AmountPaid 30 gives Balance 100 and then 70.
                Balance = Amount - AmountPaid;
            }
        }
        private decimal _amountPaid;
        public decimal AmountPaid
        {
            get { return _amountPaid; }
            set
            {
                SetProperty(ref _amountPaid, value);
                Balance = Amount - AmountPaid;
            }
        }
        private string _displayAmountNet = string.Empty;
        /// <summary>
        /// Each of these four setters stores first and then refreshes, so RefreshDisplayAmounts
        /// always reads the new value together with the other three as they stand.
        /// </summary>
        public string DisplayAmountNet { get { return _displayAmountNet; } set { SetProperty(ref _displayAmountNet, value); RefreshDisplayAmounts(); } }
        private string _displayAmountTax = string.Empty;
        public string DisplayAmountTax { get { return _displayAmountTax; } set { SetProperty(ref _displayAmountTax, value); RefreshDisplayAmounts(); } }
        private string _displayBalanceNet = string.Empty;
        public string DisplayBalanceNet { get { return _displayBalanceNet; } set { SetProperty(ref _displayBalanceNet, value); RefreshDisplayAmounts(); } }
        private string _displayBalanceTax = string.Empty;
        public string DisplayBalanceTax { get { return _displayBalanceTax; } set { SetProperty(ref _displayBalanceTax, value); RefreshDisplayAmounts(); } }

        #endregion

        #region get/set Properties - Calculated

        private decimal _balance;
        /// <summary>
        /// Balance has a public setter, but any later change to Amount or AmountPaid overwrites a
        /// value assigned here directly.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public decimal Balance { get { return _balance; } set { SetProperty(ref _balance, value); } }

        #endregion

        #region get/set Properties - Calculated, LOCAL ONLY - Not serialised to calling product

        private string _displayAmount = string.Empty;
        [System.Runtime.Serialization.IgnoreDataMember]
        public string DisplayAmount { get { return _displayAmount; } set { SetProperty(ref _displayAmount, value); } }
        private string _displayAmountPaid = string.Empty;
        [System.Runtime.Serialization.IgnoreDataMember]
        public string DisplayAmountPaid { get { return _displayAmountPaid; } set { SetProperty(ref _displayAmountPaid, value); } }
        private string _displayBalance = string.Empty;
        [System.Runtime.Serialization.IgnoreDataMember]
        public string DisplayBalance { get { return _displayBalance; } set { SetProperty(ref _displayBalance, value); } }

        #endregion

        #region get/set Properties - FUTURE

        /// <summary>
        /// Currency, order, requested count and cost are stored as given and take no part in the
        /// balance or display calculations.
        /// </summary>
        private string _currencyCode = string.Empty;
        public string CurrencyCode { get { return _currencyCode; } set { SetProperty(ref _currencyCode, value); } }
        private int _order;
        public int Order { get { return _order; } set { SetProperty(ref _order, value); } }
        private string _displayOrder = string.Empty;
        public string DisplayOrder { get { return _displayOrder; } set { SetProperty(ref _displayOrder, value); } }
        private int _requestedCount;
        public int RequestedCount { get { return _requestedCount; } set { SetProperty(ref _requestedCount, value); } }
        private decimal _cost;
        public decimal Cost { get { return _cost; } set { SetProperty(ref _cost, value); } }
        #endregion

        #region Private methods
        /// <summary>
        /// Works in three steps whose order matters, since the last step reads the two strings that
        /// the first two steps write.
        /// </summary>
        private void RefreshDisplayAmounts()
        {
            // Runs only when both net and tax are non-blank; otherwise DisplayAmount keeps its
            // earlier value, so setting net alone changes nothing until tax is also set.
            if (DisplayAmountNet != null && DisplayAmountNet.Trim().Length > 0 && DisplayAmountTax != null && DisplayAmountTax.Trim().Length > 0)
            {
                decimal displayAmountNetc = 0m;
                // TryParse without a culture argument uses the current culture and leaves zero on
                // failure, so text that does not parse counts as 0: net "abc" with tax "20" gives
                // "20".
                decimal.TryParse(DisplayAmountNet, out displayAmountNetc);
                decimal displayAmountTaxc = 0m;
                decimal.TryParse(DisplayAmountTax, out displayAmountTaxc);

                // For example, net "80" and tax "20" give "100".
                DisplayAmount = (displayAmountNetc + displayAmountTaxc).ToString();
            }

            if (DisplayBalanceNet != null && DisplayBalanceNet.Trim().Length > 0 && DisplayBalanceTax != null && DisplayBalanceTax.Trim().Length > 0)
            {
                decimal displayBalanceNetc = 0m;
                decimal.TryParse(DisplayBalanceNet, out displayBalanceNetc);
                decimal displayBalanceTaxc = 0m;
                decimal.TryParse(DisplayBalanceTax, out displayBalanceTaxc);

                DisplayBalance = (displayBalanceNetc + displayBalanceTaxc).ToString();
            }

            if ( DisplayAmount.Trim().Length > 0 && DisplayBalance.Trim().Length > 0)
            {
                decimal displayAmountc = 0m;
                decimal.TryParse(DisplayAmount, out displayAmountc);
                decimal displayBalancec = 0m;
                decimal.TryParse(DisplayBalance, out displayBalancec);

                // Paid is the total minus the balance: display amount "100" and display balance
                // "40" give "60".
                DisplayAmountPaid = (displayAmountc - displayBalancec).ToString();

            }
        }

	    #endregion
        public Charge() { }
    }
}
