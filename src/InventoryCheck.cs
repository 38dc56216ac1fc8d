using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace EraModels
{
    /// <summary>
    /// Class to return the Inventory Check root node with supplementary collections.
    /// </summary>
    public class InventoryCheck : BaseDataObject
    {
        /// <summary>
        /// Inventory Check Status options
        /// </summary>
        public enum enumICStatus
        {
            /// <summary>
            /// Yellow
            /// </summary>
            icStatus_Offline = -1,  // Yellow
            /// <summary>
            /// Default status (white)
            /// </summary>
            icStatus_Unknown = 0,   // White
            /// <summary>
            /// (White)
            /// </summary>
            icStatus_Open = 1,     // White
            /// <summary>
            /// (Green)
            /// </summary>
            icStatus_Complete = 2, // Green
            /// <summary>
            /// (White)
            /// </summary>
            icStatus_Void = 3,     // White
            /// <summary>
            /// (red)
            /// </summary>
            icStatus_Closed = 4    // Red
        }


        private int _inventoryCheckId;
        private int _locationId;
        /// <summary>
        /// Defaults to icStatus_Unknown (0).
        /// </summary>
        private enumICStatus _statusId;
        private string _initiatorName = string.Empty;
        private DateTime? _initiationDateTime;
        private DateTime? _timeoutDateTime;
        private string _completerName = string.Empty;
        private DateTime? _completionDateTime;
        private string _lastUpdatedBy = string.Empty;
        private string _statusColour = string.Empty;
        private CallStatus _callStatus;
        private List<InventoryCheckItem> _items;
        private EraList _vehStatusList;
        private EraList _eqStatusList;



        

        //Statistics

        private int _itemCount_Total;

        private int _itemCount_Checked;

        private int _itemCount_Unchecked;

        private int _itemCount_CheckedCommitted;

        private int _itemCount_CheckedUncommitted;

        /// <summary>
        /// The Unique identifier for this Inventory Check.
        /// </summary>
        public int InventoryCheckId
        {
            get
            { return (_inventoryCheckId); }
            set { SetProperty(ref _inventoryCheckId, value); }
        }

        /// <summary>
        /// The Location for this Inventory Check.
        /// </summary>
        public int LocationId
        {
            get
            { return (_locationId); }
            set { SetProperty(ref _locationId, value); }
        }
        
        /// <summary>
        /// The current Inventory Check Status
        /// </summary>
        public enumICStatus StatusId
        {
            get
            { return (_statusId); }
            set { SetProperty(ref _statusId, value); }
        }

        /// <summary>
        /// The name of the user who initiated this Inventory Check.
        /// </summary>
        public string InitiatorName
        {
            get
            { return (_initiatorName); }
            set { SetProperty(ref _initiatorName, value); }
        }

        /// <summary>
        /// Date and Time of when this Inventory Check was initiated
        /// </summary>
        public DateTime? InitiationDateTime
        {
            get
            { return (_initiationDateTime); }
            // Only the initiation time is relabelled as UTC. TimeoutDateTime and
            // CompletionDateTime map MinValue to null but keep the Kind they were given.
            set { if ((value == DateTime.MinValue)||(value == null)) { value = null; } else { value = DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc); } SetProperty(ref _initiationDateTime, value); }
        }

        /// <summary>
        /// Date and time of the timeout (archived against the associated TimeoutValue for the applicable enumICStatus value)
        /// </summary>
        public DateTime? TimeoutDateTime
        {
            get
            { return (_timeoutDateTime); }
            set { if ((value == DateTime.MinValue) || (value == null)) { value = null; } SetProperty(ref _timeoutDateTime, value); }
        }

        /// <summary>
        /// The name of the user who marked this Inventory Check as 'complete'.
        /// </summary>
        public string CompleterName
        {
            get
            { return (_completerName); }
            set { SetProperty(ref _completerName, value); }
        }

        public DateTime? CompletionDateTime
        {
            get
            { return (_completionDateTime); }
            set { if ((value == DateTime.MinValue) || (value == null)) { value = null; } SetProperty(ref _completionDateTime, value); }
        }

        public string LastUpdatedBy
        {
            get
            { return (_lastUpdatedBy); }
            set { SetProperty(ref _lastUpdatedBy, value); }
        }

        /// <summary>
        /// When a CMN has been sent, the associated CallStatus will be configured. With exception to 'Offline' status when the 'historic' CallStatus is configured instead.
        /// </summary>
        public CallStatus CallStatus
        {
            get { return (_callStatus); }
            set { SetProperty(ref _callStatus, value); }
        }

        /// <summary>
        /// A collection of <see cref="InventoryCheckItem"></see> objects relative to, and for storage against, this Inventory Check.
        /// </summary>
        public List<InventoryCheckItem> Items
        {
            get
            { return (_items); }
            set { SetProperty(ref _items, value); }
        }

        public EraList VehStatusList
        {
            get
            { return (_vehStatusList); }
            set { SetProperty(ref _vehStatusList, value); }
        }

        public EraList EqStatusList
        {
            get
            { return (_eqStatusList); }
            set { SetProperty(ref _eqStatusList, value); }
        }
        /// <summary>
        /// An indicator used internally, for identifying the current state of the Inventory Check.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public string StatusColour
        {
            get
            { return (_statusColour); }
            set { SetProperty(ref _statusColour, value); }
        }
        /// <summary>
        /// Statistics on items in this collection
        /// </summary>
        [IgnoreDataMemberAttribute]
        public int ItemCount_Total
        {
            get
            { return (_itemCount_Total); }
            set { SetProperty(ref _itemCount_Total, value); }
        }
        /// <summary>
        /// Statistics on items in this collection
        /// </summary>
        [IgnoreDataMemberAttribute]
        public int ItemCount_Checked
        {
            get
            { return (_itemCount_Checked); }
            set { SetProperty(ref _itemCount_Checked, value); }
        }
        /// <summary>
        /// Statistics on items in this collection
        /// </summary>
        [IgnoreDataMemberAttribute]
        public int ItemCount_Unchecked
        {
            get
            { return (_itemCount_Unchecked); }
            set { SetProperty(ref _itemCount_Unchecked, value); }
        }
        /// <summary>
        /// Statistics on items in this collection
        /// </summary>
        [IgnoreDataMemberAttribute]
        public int ItemCount_CheckedCommitted
        {
            get
            { return (_itemCount_CheckedCommitted); }
            set { SetProperty(ref _itemCount_CheckedCommitted, value); }
        }
        /// <summary>
        /// Statistics on items in this collection
        /// </summary>
        [IgnoreDataMemberAttribute]
        public int ItemCount_CheckedUncommitted
        {
            get
            { return (_itemCount_CheckedUncommitted); }
            set { SetProperty(ref _itemCount_CheckedUncommitted, value); }
        }

        /// <summary>
        /// Returns an empty string for any value that is not a named enumICStatus member.
        /// </summary>
        public string StatusDescription()
        {
            string retVal = String.Empty;
            switch (_statusId)
            {
                case enumICStatus.icStatus_Closed:
                    retVal = "Closed";
                    break;

                case enumICStatus.icStatus_Complete:
                    retVal = "Complete";
                    break;

                case enumICStatus.icStatus_Offline:
                    retVal = "Offline";
                    break;

                case enumICStatus.icStatus_Open:
                    retVal = "Open";
                    break;

                case enumICStatus.icStatus_Unknown:
                    retVal = "Unknown";
                    break;

                case enumICStatus.icStatus_Void:
                    retVal = "Void";
                    break;

                default:
                    break;
            }
            return (retVal);
        }

        /// <summary>
        /// Sets publicly visual and administrative-use-only properties
        /// </summary>
        public void RefreshDerivedProperties()
        {
            // isDirty
            bool thisIsDirty = false;
            // The check counts as dirty when its own TranType is non-empty, or when it has none
            // but at least one item has a non-empty TranType. A null Items list counts as not
            // dirty.
            if ((TranType == "") || (TranType == null))
            {
                thisIsDirty = false;

                if (Items != null)
                {
                    if (Items.Where(arg => (arg.TranType != "") && (arg.TranType != null)).ToList().Count > 0)
                    {
                        thisIsDirty = true;
                    }
                }
            }
            else
            {
                thisIsDirty = true;
            }
            // IsDirty is set before the colour step because the colour for Open reads IsDirty.
            IsDirty = thisIsDirty;

            // colour
            string thisIcColour = String.Empty;
            // Only Offline and Open get a colour here. Complete, Closed, Void and Unknown leave
            // the colour empty, whatever the enum comments suggest.
            switch(_statusId)
            {
                case enumICStatus.icStatus_Complete:
                    break;

                case enumICStatus.icStatus_Offline:
                    thisIcColour = "Bad";
                    break;

                case enumICStatus.icStatus_Open:
                    // For example, an Open check where one item has a TranType becomes "Neutral",
                    // and with no pending TranType it becomes "Good".
                    thisIcColour = (IsDirty) ? "Neutral" : "Good";
                    break;
            }
            StatusColour = thisIcColour;

            // stats
            int thisItemCount_Total = 0, thisItemCount_Checked = 0, thisItemCount_Unchecked = 0, thisItemCount_CheckedCommitted = 0, thisItemCount_CheckedUncommitted = 0;
            // A null Items list leaves every count at zero.
            if (_items != null)
            {
                thisItemCount_Total = _items.Count;
                // Checked counts every status other than unchecked, so Checked plus Unchecked
                // always equals Total. For example, 5 items with 2 unchecked, 2 committed and 1
                // uncommitted give Total 5, Checked 3 and Unchecked 2.
                thisItemCount_Checked = _items.Where(arg => (arg.ItemCheckStatus != InventoryCheckItem.enumICItemCheckStatus.icStatusUnchecked)).ToList().Count;

                thisItemCount_Unchecked = _items.Where(arg => (arg.ItemCheckStatus == InventoryCheckItem.enumICItemCheckStatus.icStatusUnchecked)).ToList().Count;

                thisItemCount_CheckedCommitted = _items.Where(arg => (arg.ItemCheckStatus == InventoryCheckItem.enumICItemCheckStatus.icStatusCheckedCommitted)).ToList().Count;

                thisItemCount_CheckedUncommitted = _items.Where(arg => (arg.ItemCheckStatus == InventoryCheckItem.enumICItemCheckStatus.icStatusCheckedUncommitted)).ToList().Count;
            }
            // The counts are assigned only after all of them are computed, so each setter runs
            // once with its final value.
            ItemCount_Total = thisItemCount_Total;
            ItemCount_Checked = thisItemCount_Checked;
            ItemCount_Unchecked = thisItemCount_Unchecked;
            ItemCount_CheckedCommitted = thisItemCount_CheckedCommitted;
            ItemCount_CheckedUncommitted = thisItemCount_CheckedUncommitted;
        }
    }
}
