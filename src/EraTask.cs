/*
 * Describes one task entry by its task code, its parent task's code, its type, access level,
 * description, display order and active flag, each stored through the base class SetProperty. The
 * three nested enums supply the coded values for the task, its type and its access. Each enum has
 * zero as its Unknown member, and that is what a newly constructed EraTask holds until the
 * property is assigned.
 */
using System.ComponentModel;

namespace EraModels
{
    public class EraTask : BaseDataObject
    {
        /// <summary>
        /// Declared ahead of the constructor but used only by Description below; it starts as an
        /// empty string, so Description is not null on a fresh object.
        /// </summary>
        string _description = string.Empty;
        public EraTask()
            : base()
        {
        }

        /// <summary>
        /// Enum fields default to zero, so a new task reads task_Unknown until TaskID is set.
        /// </summary>
        enumTask _taskID;
        public enumTask TaskID
        {
            get { return _taskID; }
            set
            {
                SetProperty(ref _taskID, value);
            }
        }

        /// <summary>
        /// A parent is referred to by the same enumTask code as TaskID, not by an object reference;
        /// an unset parent reads task_Unknown.
        /// </summary>
        enumTask _parentTaskId;
        public enumTask ParentTaskId
        {
            get { return _parentTaskId; }
            set
            {
                SetProperty(ref _parentTaskId, value);
            }
        }
        enumTaskType _taskType;
        public enumTaskType TaskType
        {
            get { return _taskType; }
            set
            {
                SetProperty(ref _taskType, value);
            }
        }
        public string Description
        {
            get { return _description; }
            set
            {
                SetProperty(ref _description, value);
            }
        }
        /// <summary>
        /// Defaults to taskacc_Unknown, which is distinct from taskacc_NoAccess, so an unassigned
        /// access level does not compare equal to an explicit denial.
        /// </summary>
        enumTaskAccess _access;
        public enumTaskAccess Access
        {
            get { return _access; }
            set
            {
                SetProperty(ref _access, value);
            }
        }
        /// <summary>
        /// Plain integer defaulting to 0; this class does not sort by it or check for duplicates.
        /// </summary>
        int _displayOrder;
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set
            {
                SetProperty(ref _displayOrder, value);
            }
        }
        /// <summary>
        /// Defaults to false, so a task built with the parameterless constructor is inactive until
        /// Active is set.
        /// </summary>
        bool _active;
        public bool Active
        {
            get { return _active; }
            set
            {
                SetProperty(ref _active, value);
            }
        }

        /// <summary>
        /// Zero, tasktype_Unknown, is the value a new EraTask carries in TaskType.
        /// </summary>
        public enum enumTaskType
        {
            tasktype_Unknown = 0,
            tasktype_Group = 1,
            tasktype_Primary = 2,
            tasktype_Context = 3,
            tasktype_Action = 4
        }
        public enum enumTaskAccess
        {
            taskacc_Unknown = 0,
            taskacc_FullAccess = 1,
            taskacc_ViewAccess = 2,
            taskacc_NoAccess = 3
        }

        /// <summary>
        /// Task codes are not contiguous: 9, 10, 27, 37, 39, 41, 42, 44, 46, 54, 55, 57, 59 to 87
        /// and 108 have no member, so code must not step through the values by incrementing or use
        /// them as array indexes. Casting an unnamed integer still compiles and yields a value
        /// whose ToString is the number.
        /// </summary>
        public enum enumTask
        {
            task_Unknown = 0,
            task_RentalSystem = 1,
            task_Maintain = 2,
            task_Logout = 3,
            task_Exit = 4,
            task_GenericSearch = 5,
            task_Res = 6,
            task_Checkout = 7,
            task_Checkin = 8,
            task_Posted = 11,
            task_Fleet = 12,
            task_Inventory = 13,
            task_CashBook = 14,
            task_GenericNew = 15,
            task_Customer = 16,
            task_Rental = 17,
            task_Rate = 18,
            task_Vehicle = 19,
            task_ActiveTill = 20,
            task_Payment = 21,
            task_Submit = 22,
            task_Cancel = 23,
            task_Driver = 24,
            task_Account = 25,
            task_Chauffeur = 26,
            task_PaymentPrefs = 28,
            task_AwardProgram = 29,
            task_Delivery = 30,
            task_Collection = 31,
            task_Insurer = 32,
            task_AdditionalId = 33,
            task_System = 34,
            task_Logon = 35,
            task_SearchPop = 36,
            task_DateOfBirth = 38,
            task_MaintainLocation = 40,
            task_MaintainRate = 43,
            task_MaintainNews = 45,
            task_MaintainFleet = 47,
            task_GenericMaintenance = 48,
            task_MaintainTemplate = 49,
            task_MaintainVehicle = 50,
            task_Agent = 51,
            task_MaintainUsers = 52,
            task_CashReconciliation = 53,
            task_Reports = 56,
            task_ExcelWizard = 58,
            /// <summary>
            /// The codes jump from 58 to 88 at this member.
            /// </summary>
            task_Equipment = 88,
            task_MaintainUI = 89,
            task_VehicleDamage = 90,
            task_ManageTasks = 91,
            task_MaintainCustomer = 92,
            task_ReportWizard = 93,
            task_ForeignVehicleAdd = 94,
            task_MaintainRestrictions = 95,
            task_DelColAssign = 96,
            task_MaintainEquipment = 97,
            task_MaintainBlackOut = 98,
            task_NoShow = 99,
            task_AddAction = 100,
            task_RemoveAction = 101,
            task_SwapAction = 102,
            task_Search = 103,
            task_Exchange = 104,
            task_Refresh = 105,
            task_ExitPrimaryTask = 106,
            task_General = 107,
            /// <summary>
            /// 108 is skipped, so MainDetails follows General at 109.
            /// </summary>
            task_MainDetails = 109,
            task_Accounting = 110,
            task_History = 111,
            task_ExtraDetails = 112,
            task_Damage = 113,
            task_Functions = 114,
            task_LookUp = 115,
            task_ReadyLine = 116,
            task_KB = 117,
            task_AddDriver = 118,
            task_Help = 119,
            task_Clear = 120,
            task_List = 121,
            task_RefreshAll = 122,
            task_Report = 123,
            task_Notes = 124,
            task_SubmitPrimary = 125,
            task_InfoCentre = 126,
            task_LocAddress = 127,
            task_LocDetail = 128,
            task_LocVehicle = 129,
            task_LocOpeningHours = 130,
            task_CustomerDetail = 131,
            task_CustomerId = 132,
            task_Edit = 133,
            task_LocLocation = 134,
            task_AccountsInterface = 135,
            task_LocEquipment = 136,
            task_PreviewLocationDetail = 137,
            task_Save = 138,
            task_Payor = 139,
            task_Void = 140,
            task_Blocking = 141,
            task_Delete = 142,
            task_Adjust = 143,
            task_Dashboard = 144,
            task_LookupAlt = 145,
            task_ImageManager = 146,
            task_LocRevenueSplits = 147,
            task_NewJourneyAction = 148,
            task_CustomerPreferences = 149,
            task_CustomerNotes = 150,
            task_CustomerOptions = 151,
            task_InventoryCheckMaint = 152,
            task_InventoryCheckView = 153,
            task_VehicleMovement = 154,
            task_VehicleAllocation = 155,
            task_Turndown = 156,
            task_FuelOil = 157,
            task_Duplicate = 158,
            task_Audit = 159,
            task_BulkBooking = 160,
            task_ConvertBulkToRes = 161,
            task_Booker = 162,
            task_Availability = 163,
            task_Wallboard = 164,
            task_MRA = 165,
            task_PointToPoint = 166,
            task_Service = 167,
            task_IncentiveTarget = 168
        }

    }

}
