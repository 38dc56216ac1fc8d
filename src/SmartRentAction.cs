/*
 * Describes one action on a document, such as a sign-off or an ID scan, tied to a document and an
 * entity and carrying the media items for it. Setting ActionId also derives MobileAction through
 * GetMobileAction. ActionDescription and HasPhoto switch on the stored action id on each call.
 * CallStatus and DocumentItems start non-null, while the entity strings start null.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class SmartRentAction : BaseDataObject
    {
        public enum enumSmartRentAction
        {
            sraAction_Unknown = 0,
            sraAction_RASignOff = 1,
            sraAction_DrivingLicenceScan = 2,
            sraAction_PassportScan = 3
        }

        /// <summary>
        /// Defaults to sraAction_Unknown, for which ActionDescription gives "&lt;unknown&gt;" and
        /// HasPhoto gives false.
        /// </summary>
        enumSmartRentAction _actionId;
        public enumSmartRentAction ActionId
        {
            get { return _actionId; }
            set
            {
                SetProperty(ref _actionId, value);
                // Derived after SetProperty from the stored _actionId, so MobileAction follows
                // each ActionId set; a value assigned to MobileAction directly holds only until
                // ActionId is next set.
                MobileAction = GetMobileAction(_actionId);
            }
        }

        int _documentId;
        public int DocumentId
        {
            get { return _documentId; }
            set
            {
                SetProperty(ref _documentId, value);
            }
        }
        int _documentKeyTypeId;
        public int DocumentKeyTypeId
        {
            get { return _documentKeyTypeId; }
            set
            {
                SetProperty(ref _documentKeyTypeId, value);
            }
        }
        int _documentType;
        public int DocumentType
        {
            get { return _documentType; }
            set
            {
                SetProperty(ref _documentType, value);
            }
        }
        int _documentStatus;
        public int DocumentStatus
        {
            get { return _documentStatus; }
            set
            {
                SetProperty(ref _documentStatus, value);
            }
        }
        int _entityId;
        public int EntityId
        {
            get { return _entityId; }
            set
            {
                SetProperty(ref _entityId, value);
            }
        }
        /// <summary>
        /// No initialiser here or on _entityDescription, so both start null rather than empty.
        /// </summary>
        string _entityGUID;
        public string EntityGUID
        {
            get { return _entityGUID; }
            set
            {
                SetProperty(ref _entityGUID, value);
            }
        }
        string _entityDescription;
        public string EntityDescription
        {
            get { return _entityDescription; }
            set
            {
                SetProperty(ref _entityDescription, value);
            }
        }

        /// <summary>
        /// Any value without a case, including sraAction_Unknown or a cast unnamed number, returns
        /// "&lt;unknown&gt;".
        /// </summary>
        public string ActionDescription()
        {
            string vActionDescription = "<unknown>";
            switch (_actionId)
            {
                case enumSmartRentAction.sraAction_RASignOff:
                    vActionDescription = "RA sign off";
                    break;
                case enumSmartRentAction.sraAction_DrivingLicenceScan:
                    vActionDescription = "Driving Licence scan";
                    break;
                case enumSmartRentAction.sraAction_PassportScan:
                    vActionDescription = "Passport scan";
                    break;
            }
            return vActionDescription;
        }

        public enum enumMobileAction
        {
            mobAction_Unknown = 0,
            mobAction_Photos = 1,
            mobAction_Retrieve = 2
        }
        /// <summary>
        /// A fresh object holds mobAction_Unknown here without the ActionId setter having run.
        /// </summary>
        enumMobileAction _mobileAction;
        public enumMobileAction MobileAction
        {
            get { return _mobileAction; }
            set
            {
                SetProperty(ref _mobileAction, value);
            }
        }

        /// <summary>
        /// Sign-off maps to Retrieve and both scans map to Photos; anything else, including
        /// Unknown, maps to mobAction_Unknown.
        /// </summary>
        enumMobileAction GetMobileAction(enumSmartRentAction SmartRentAction)
        {
            enumMobileAction vMobileAction = enumMobileAction.mobAction_Unknown;
            switch (SmartRentAction)
            {
                case enumSmartRentAction.sraAction_RASignOff:
                    vMobileAction = enumMobileAction.mobAction_Retrieve;
                    break;
                case enumSmartRentAction.sraAction_DrivingLicenceScan:
                case enumSmartRentAction.sraAction_PassportScan:
                    vMobileAction = enumMobileAction.mobAction_Photos;
                    break;
            }
            return vMobileAction;
        }

        /// <summary>
        /// True for exactly the two scan actions, the same ones GetMobileAction maps to
        /// mobAction_Photos.
        /// </summary>
        public bool HasPhoto()
        {
            bool vHasPhoto = false;
            switch(_actionId)
            {
                case enumSmartRentAction.sraAction_DrivingLicenceScan:
                case enumSmartRentAction.sraAction_PassportScan:
                    vHasPhoto = true;
                    break;
            }
            return vHasPhoto;
        }

        public bool HasVideo()
        {
            return false;
        }

        /// <summary>
        /// Starts as a new CallStatus with no code set here, so it is not null on a fresh object.
        /// </summary>
        CallStatus _callStatus = new CallStatus();
        public CallStatus CallStatus
        {
            get { return _callStatus; }
            set
            {
                this.SetProperty(ref _callStatus, value);
            }
        }



        /// <summary>
        /// Starts as an empty list, so callers can add items without a null check unless the setter
        /// has been given null.
        /// </summary>
        List<EraMediaItem> _documentItems = new List<EraMediaItem>();
        public List<EraMediaItem> DocumentItems
        {
            get { return _documentItems; }
            set
            {
                SetProperty(ref _documentItems, value);
            }
        }
    }
}
