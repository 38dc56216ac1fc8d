namespace EraModels
{
    /// <summary>
    /// The Identification class is used to determine the required ID that must be shown when presenting at ourlocations, or to store any additional ID-related information.
    /// </summary>
    public class Identification : BaseDataObject
    {
        /// <summary>
        /// Valid ID/Documenation Types
        /// </summary>
        public enum enumIdentType
        {
            /// <summary>
            /// No ID Type provided
            /// </summary>
            idType_Unknown = 0,
            /// <summary>
            /// Drivers License
            /// </summary>
            idType_DriversLicense = 1,
            /// <summary>
            /// Passport
            /// </summary>
            idType_Passport = 3,
            /// <summary>
            /// Vendor Id
            /// </summary>
            idType_VendorID = 6,
            /// <summary>
            /// National Insurance Number
            /// </summary>
            idType_NationalInsurance = 7,
            /// <summary>
            /// BCD
            /// </summary>
            idType_BCD = 8,
            /// <summary>
            /// BCN
            /// </summary>
            idType_BCN = 9,
            /// <summary>
            /// Hertz Perfect Drive
            /// </summary>
            idType_PerfectDrive = 10,
            /// <summary>
            /// Frequent Flyer Scheme
            /// </summary>
            idType_FrequentFlyer = 11,
            /// <summary>
            /// Account Number
            /// </summary>
            idType_AccountNumber = 12,
            /// <summary>
            /// Budget Charge Card
            /// </summary>
            idType_BudgetChargeCard = 14,
            /// <summary>
            /// Europcar One Trip Travel
            /// </summary>
            idType_EuropcarOneTripTravel = 15,
            /// <summary>
            /// Visa
            /// </summary>
            idType_Visa = 16,
            /// <summary>
            /// MasterCard
            /// </summary>
            idType_MasterCard = 17,
            /// <summary>
            /// American Express
            /// </summary>
            idType_AmericanExpress = 18,
            /// <summary>
            /// Diners Card
            /// </summary>
            idType_Diners = 19,
            /// <summary>
            /// Confidential Master Account
            /// </summary>
            idType_ConfidentialMasterAccount = 20,
            /// <summary>
            /// Allow Force Charge
            /// </summary>
            idType_ForceCharge = 21,
            /// <summary>
            /// Cash
            /// </summary>
            idType_Cash = 22,
            /// <summary>
            /// Cheque
            /// </summary>
            idType_Cheque = 23,
            /// <summary>
            /// VAT Number
            /// </summary>
            idType_VATNumber = 24,
            /// <summary>
            /// Full Credit
            /// </summary>
            idType_FullCredit = 25,
            /// <summary>
            /// Limited Value Voucher
            /// </summary>
            idType_LimitedValueVoucher = 26,
            /// <summary>
            /// Limited Days Voucher
            /// </summary>
            idType_LimitedDaysVoucher = 27,
            /// <summary>
            /// General Credit Card
            /// </summary>
            idType_GeneralCreditCard = 28,
            /// <summary>
            /// Insurance Policy
            /// </summary>
            idType_InsurancePolicy = 29,
            /// <summary>
            /// Company Visa
            /// </summary>
            idType_CompanyVisa = 30,
            /// <summary>
            /// Charge Card
            /// </summary>
            idType_ChargeCard = 31,
            /// <summary>
            /// Currency
            /// </summary>
            idType_Currency = 32,
            /// <summary>
            /// Voucher
            /// </summary>
            idType_Voucher = 33,
            /// <summary>
            /// General ID
            /// </summary>
            idType_GeneralID = 34,
            /// <summary>
            /// Provisional Payments
            /// </summary>
            idType_ProvisionalPayments = 35,
            /// <summary>
            /// Reward Scheme
            /// </summary>
            idType_Reward = 36,
            /// <summary>
            /// Email Address
            /// </summary>
            idType_Email = 37,
            /// <summary>
            /// Store Card
            /// </summary>
            idType_StoreCard = 38,
            /// <summary>
            /// Switch Card
            /// </summary>
            idType_Switch = 39,
            /// <summary>
            /// IATA Identifier
            /// </summary>
            idType_IATANumber = 40,
            /// <summary>
            /// Internal Account ID
            /// </summary>
            idType_AccountID = 41,
            /// <summary>
            /// Budget Prepaid Voucher
            /// </summary>
            idType_BudgetPrepaidVoucher = 42,
            /// <summary>
            /// Company Amex
            /// </summary>
            idType_CompanyAmex = 43,
            /// <summary>
            /// Company Mastercard
            /// </summary>
            idType_CompanyMastercard = 44,
            /// <summary>
            /// Company Diners
            /// </summary>
            idType_CompanyDiners = 45,
            /// <summary>
            /// Company Voucher
            /// </summary>
            idType_CompanyVoucher = 46,
            /// <summary>
            /// CCorppass ID
            /// </summary>
            idType_CorpID = 47,
            /// <summary>
            /// Utility Bill
            /// </summary>
            idType_UtilityBill = 48,
            /// <summary>
            /// Nil Value Voucher
            /// </summary>
            idType_NilValueVoucher = 49,
            /// <summary>
            /// Optimum Card
            /// </summary>
            idType_Optimum = 50,
            /// <summary>
            /// Local Account
            /// </summary>
            idType_LocalAccount = 51,
            /// <summary>
            /// CLegacy Customer Number
            /// </summary>
            idType_LegacyCustomerNumber = 52,
            /// <summary>
            /// Car Rental Voucher
            /// </summary>
            idType_CarRentalVoucher = 53,
            /// <summary>
            /// SAA Multi-Purpose Document
            /// </summary>
            idType_SAAMultiPurposeDocument = 54,
            /// <summary>
            /// Company Id
            /// </summary>
            idType_CompanyID = 55,
            /// <summary>
            /// Local
            /// </summary>
            idType_Local = 56,
            /// <summary>
            /// Voucher (no recheck)
            /// </summary>
            idType_Voucher2 = 57,
            /// <summary>
            /// Provisional Close
            /// </summary>
            idType_ProvisionalClose = 58,
            /// <summary>
            /// Credit Adjustment
            /// </summary>
            idType_LimitedCreditAdjustment = 59,
            /// <summary>
            /// Local Account Nett
            /// </summary>
            idType_LocalAccountNett = 60,
            /// <summary>
            /// Visa Fuel Card
            /// </summary>
            idType_SecondVisa = 61,
            /// <summary>
            /// The charge card for platinum users at a European country.
            /// </summary>
            idType_PlatinumChargeCard = 62,
            /// <summary>
            /// Used for platinum users at ChabadExchange
            /// </summary>
            idType_ChabadPlatinumChargeCard = 63,
            /// <summary>
            /// For users who have signed up for the Ready Services in Europe.
            /// </summary>
            idType_EuropcarChargeCardOrdinary = 64,
            /// <summary>
            /// This is a voucher which the exchange visitor will use to pay for his Hertz Ready Services.
            /// </summary>
            idType_ReadyServiceVoucher = 65,
            /// <summary>
            /// For vehicle exchanges requiring a work order number.
            /// </summary>
            idType_EuropcarExchangeOrder = 66,
            /// <summary>
            /// For loyalty schemes redemption.
            /// </summary>
            idType_MileageVoucher = 67,
            /// <summary>
            /// As and when this is required in the database for system to function weve added it to supported the SAA fuel card feature.
            /// </summary>
            idType_FuelVoucher = 68,
            /// <summary>
            /// South African ID Number
            /// </summary>
            idType_SouthAfricanID = 69,
            /// <summary>
            /// allocate a referral code to identify the exchange visitors owed refunds based on the referral agreement.
            /// </summary>
            idType_ReferralCommissionNumber = 70,
            /// <summary>
            /// to edit the configuration to show a GDL on your file.
            /// </summary>
            idType_GlobalDriverID = 71,
            /// <summary>
            /// added field to parent database and required it for the Unique PIN bank
            /// </summary>
            idType_UniquePINNumber = 72,
            /// <summary>
            /// The id we will validate the AccountPCC against.
            /// </summary>
            idType_PseudoCityCode = 73,
            /// <summary>
            /// When printing invoices read the field and see if it has a value, if it has a value print in the name and value.
            /// </summary>
            idType_IODDriveCard = 74,
            /// <summary>
            /// When printing invoices read the field and see if it has a value, if it has a value print in the name and value.
            /// </summary>
            idType_DirectorsDriveCard = 75,
            /// <summary>
            /// When printing invoices read the field and see if it has a value, if it has a value print in the name and value.
            /// </summary>
            idType_DriveCard = 76,
            /// <summary>
            /// When printing invoices read the field and see if it has a value, if it has a value print in the name and value.
            /// </summary>
            idType_ReadyCard = 77,
            /// <summary>
            /// The unique identifier for a Europcar privilege card
            /// </summary>
            idType_EuropcarPrivilegeCard = 78,
            /// <summary>
            /// Email address to which the customer has requested a copy of their invoice. Copy of invoice sent using BCC setting
            /// </summary>
            idType_BusinessEmail = 79,
            /// <summary>
            /// Used when raising CarDriverNotes, so that a copy of the note may be sent to the specified address.
            /// </summary>
            idType_InvoiceEmail = 80,
            /// <summary>
            /// for inserting the id type into rental in the database but checking no other validation like modulus or that the ppn is in a bank as the setup for this id varies with the account and validation needs to be as discussed required after
            /// certain details that arent set yet.
            /// </summary>
            idType_InsuranceVoucher = 82,
            /// <summary>
            /// Bank containing all the confidential local account that ResCenter Agents can request, separate from the normal local accoun-bank.
            /// </summary>
            idType_ConfidentialLocalAccount = 83,
            /// <summary>
            /// for inserting the id type into rental in the database but checking no other validation like modulus or that the ppn is in a bank as the setup for this id varies with the account and validation needs to be as discussed required after
            /// certain details that arent set yet.
            /// </summary>
            idType_InsuranceCompanyVoucher = 84,
            /// <summary>
            /// Licence to allow Discover Card bank to validate id number
            /// </summary>
            idType_Discover = 85,
            /// <summary>
            /// Licence to allow Blue Chip bank to validate id number
            /// </summary>
            idType_BlueChip = 86,
            /// <summary>
            /// to capture customers Frequent renter account numbers for Perfect Drive
            /// </summary>
            idType_FrequentRenterID = 87,
            /// <summary>
            /// to capture bill Authorisation Number on bills issued on behalf of insurance companies
            /// </summary>
            idType_AuthorisedBill = 88,
            /// <summary>
            /// to capture private bill Invoice Number on bills issued on behalf of private billing customers
            /// </summary>
            idType_PrivateInvoice = 89,
            /// <summary>
            /// represent Medicare Cards
            /// </summary>
            idType_MedicareCard = 90,
            /// <summary>
            /// represent Eft-Pos cards for SA
            /// </summary>
            idType_EFTPOS = 91,
            /// <summary>
            /// Country ???Ireland Only
            /// </summary>
            idType_EmployeeNumber = 92,
            /// <summary>
            /// Represents a membership number for an Auto Club
            /// </summary>
            idType_AutoClub = 93,
            /// <summary>
            /// Japan Card Service
            /// </summary>
            idType_JCB = 94,
            /// <summary>
            /// represent a TIDS number for Macau System
            /// </summary>
            idType_TIDS = 95,
            /// <summary>
            /// represent a Australian Business number for the Australian Targets Validations
            /// </summary>
            idType_ABN = 96,
            /// <summary>
            /// Represents a document taken for a replacement vehicle (like a voucher but different needs different authorisation)
            /// </summary>
            idType_VehicleReplacementVoucher = 97,
            /// <summary>
            /// ISSUED TO SALESPEOPLE TO IDENTIFY THEM
            /// </summary>
            idType_SalesmanCode = 98,
            /// <summary>
            /// WHEELS ON A GROUP
            /// </summary>
            idType_WOAG = 99,
            /// <summary>
            /// Added for DHBC
            /// </summary>
            idType_FinancialAccountNumber = 100,
            /// <summary>
            /// Card Type VIDB Debit card that is integrated into the standard format
            /// </summary>
            idType_VisaDebit = 101,
            /// <summary>
            /// Card Type 501B Debit card that is integrated into the standard format
            /// </summary>
            idType_MastercardDebit = 102,
            /// <summary>
            /// Card Type 0G1B Debit card that is integrated into the standard format
            /// </summary>
            idType_AmexDebit = 103,
            /// <summary>
            /// Personal Bank Account ID Format
            /// </summary>
            idType_PersBankAccount = 104,
            /// <summary>
            /// Company Bank Account ID Format
            /// </summary>
            idType_CoBankAccount = 105,
            /// <summary>
            /// General Company Reg Number
            /// </summary>
            idType_CoRegNumber = 106,
            /// <summary>
            /// Bank containing all the confidential local account that ResCenter Agents can request, the customer will be exposed to, separate from the normal local accoun-bank but not confidential to the agents.
            /// </summary>
            idType_SecondConfidentialLocalAccount = 115,
            /// <summary>
            /// The voucher that is on a confidential local account.
            /// </summary>
            idType_LimitedCreditPrepay = 116,
            /// <summary>
            /// The EBC pay on departure card.
            /// </summary>
            idType_EuropcarCentralBillChargeCard = 117,
            /// <summary>
            /// The EDB pay on return card.
            /// </summary>
            idType_EuropcarDirectBillChargeCard = 118,
            /// <summary>
            /// Nonnumeric - Use to set a notification profile in the resercentre page.
            /// </summary>
            idType_ResCentreNotificationProfileName = 199,
            /// <summary>
            /// Corporate Membership for TrueNorth countries.
            /// </summary>
            idType_CorporateMembership = 120,
            /// <summary>
            /// To differentiate a free confidential voucher from a broker.
            /// </summary>
            idType_BrokerFCV = 121,
            /// <summary>
            /// To differentiate a limited local account confidential voucher from a broker.
            /// </summary>
            idType_BrokerLCA = 122,
            /// <summary>
            /// To differentiate a limited confidential voucher from a broker.
            /// </summary>
            idType_BrokerLCV = 123,
            /// <summary>
            /// to show an indentification code for an Authorised Rep.
            /// </summary>
            idType_AuthorisedRep = 124,
            /// <summary>
            /// Needed for Croatia System
            /// </summary>
            idType_JMBG = 125,
            /// <summary>
            /// Used in the debtors sub system for bank transfer bills
            /// </summary>
            idType_BankTransfer = 126,
            /// <summary>
            /// Used in the debtors sub system for bank transfer bills
            /// </summary>
            idType_CompanyBankTransfer = 127,
            /// <summary>
            /// Used in the debtors sub system for bank transfer bills
            /// </summary>
            idType_AgentBankTransfer = 128
        }

        /// <summary>
        /// The Identification status
        /// </summary>
        public enum enumIdentStatus
        {
            /// <summary>
            /// An unknnown/unset Identification status
            /// </summary>
            idStatus_Unknown = 0,
            /// <summary>
            /// Valid Identification
            /// </summary>
            idStatus_Valid = 1,
            /// <summary>
            /// Blacklisted Identification
            /// </summary>
            idStatus_Blacklisted = 2,
            /// <summary>
            /// Suspended Identification
            /// </summary>
            idStatus_Suspended = 3,
            /// <summary>
            /// Deleted Identification
            /// </summary>
            idStatus_Deleted = 4
        }

        /// <summary>
        /// IdentType and IdentStatus default to their zero Unknown members. The enumIdentType codes
        /// are stored numbers with gaps and one value out of sequence (199). An int cast to this
        /// type may therefore not match any named member, and existing numbers must not be changed.
        /// </summary>
        private int _identId;
        private enumIdentType _identType;
        private string _identTypeDesc = string.Empty;
        private enumIdentStatus _identStatus;
        private string _membershipNumber = string.Empty;
        private bool _allowNotification;
        /// <summary>
        /// AllowNotification, AllowUse and Notify are independent flags. Nothing in this class ties
        /// AllowUse to IdentStatus; for example, a Blacklisted status does not clear AllowUse.
        /// </summary>
        private bool _allowUse;
        private bool _notify;

        /// <summary>
        /// Unique identifyer for the Identification
        /// </summary>
        public int IdentId
        {
            get
            { return (_identId); }
            set { SetProperty(ref _identId, value); }
        }

        /// <summary>
        /// The Identification Type. With regards to enumIdentType
        /// </summary>
        public enumIdentType IdentType
        {
            get
            { return (_identType); }
            set { SetProperty(ref _identType, value); }
        }

        /// <summary>
        /// A more generalised description of the Identificaion Type. 
        /// </summary>
        public string IdentTypeDesc
        {
            get
            { return (_identTypeDesc); }
            set { SetProperty(ref _identTypeDesc, value); }
        }

        /// <summary>
        /// The Identification Current Status. With regards to enumIdentStatus
        /// </summary>
        public enumIdentStatus IdentStatus
        {
            get
            { return (_identStatus); }
            set { SetProperty(ref _identStatus, value); }
        }

        /// <summary>
        /// A Membership Number relative to the Identification
        /// </summary>
        public string MembershipNumber
        {
            get
            { return (_membershipNumber); }
            set { SetProperty(ref _membershipNumber, value); }
        }

        /// <summary>
        /// When True, the customer may recieve futher notifications
        /// </summary>
        public bool AllowNotification
        {
            get
            { return (_allowNotification); }
            set { SetProperty(ref _allowNotification, value); }
        }

        /// <summary>
        /// When True, the Identification is valid for Service
        /// </summary>
        public bool AllowUse
        {
            get
            { return (_allowUse); }
            set { SetProperty(ref _allowUse, value); }
        }

        /// <summary>
        /// When True, the Identification holder may be notified of relevant updates.
        /// </summary>
        public bool Notify
        {
            get
            { return (_notify); }
            set { SetProperty(ref _notify, value); }
        }


    }
}
