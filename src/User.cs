/*
 * Carries a user's sign-in request and session state: credentials, client details, two auth
 * tokens, logged-in location and group, permission fields, device time, and location and task
 * lists. Each property stores through SetProperty. RememberMe is marked to be left out of
 * data-contract serialization. DateTimeAtDevice is normalised the same way as AuthToken.Expiry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EraModels
{
    public class User : BaseDataObject
    {
        public User()
            : base()
        {
        }

        int _userId;
        public int UserId
        {
            get { return _userId; }
            set
            {
                SetProperty(ref _userId, value);
            }
        }
        string _userName = string.Empty;
        public string UserName
        {
            get { return _userName; }
            set
            {
                SetProperty(ref _userName, value);
            }
        }
        /// <summary>
        /// Password and NewPassword start as empty strings, not null.
        /// </summary>
        string _password = string.Empty;
        public string Password
        {
            get { return _password; }
            set
            {
                SetProperty(ref _password, value);
            }
        }
        string _newPassword = string.Empty;
        public string NewPassword
        {
            get { return _newPassword; }
            set
            {
                SetProperty(ref _newPassword, value);
            }
        }
        bool _rememberMe;
        /// <summary>
        /// DataContractSerializer skips a member marked IgnoreDataMember, so after such a round
        /// trip RememberMe comes back false.
        /// </summary>
        [IgnoreDataMember]
        public bool RememberMe
        {
            get { return _rememberMe; }
            set
            {
                SetProperty(ref _rememberMe, value);
            }
        }
        
        /// <summary>
        /// No initialiser, so this starts null while the other strings here start empty.
        /// </summary>
        string _clientApplication;
        public string ClientApplication
        {
            get { return _clientApplication; }
            set
            {
                SetProperty(ref _clientApplication, value);
            }
        }
        string _version = string.Empty;
        public string Version
        {
            get { return _version; }
            set
            {
                SetProperty(ref _version, value);
            }
        }

        /// <summary>
        /// Both tokens start null; AuthToken and ADFSAuthToken are separate objects, each
        /// normalising its own Expiry.
        /// </summary>
        AuthToken _authToken;
        public AuthToken AuthToken
        {
            get { return _authToken; }
            set 
            {
                SetProperty(ref _authToken, value); 
            }
        }
        AuthToken _adfsAuthToken;
        public AuthToken ADFSAuthToken
        {
            get { return _adfsAuthToken; }
            set
            {
                SetProperty(ref _adfsAuthToken, value);
            }
        }
        int _loggedInLocationId;
        public int LoggedInLocationId
        {
            get { return _loggedInLocationId; }
            set
            {
                SetProperty(ref _loggedInLocationId, value);
            }
        }
        int _loggedInUserGroupId;
        public int LoggedInUserGroupId
        {
            get { return _loggedInUserGroupId; }
            set
            {
                SetProperty(ref _loggedInUserGroupId, value);
            }
        }
        /// <summary>
        /// Admin and UserLevel are stored independently; this class does not derive one from the
        /// other.
        /// </summary>
        bool _admin;
        public bool Admin
        {
            get { return _admin; }
            set
            {
                SetProperty(ref _admin, value);
            }
            
        }
        int _userLevel;
        public int UserLevel
        {
            get { return _userLevel; }
            set
            {
                SetProperty(ref _userLevel, value);
            }
            
        }
        /// <summary>
        /// Starts with Code set to csStatus_OK, unlike SearchResult and SmartRentAction, which
        /// start with a bare new CallStatus.
        /// </summary>
        CallStatus _callStatus = new CallStatus { Code = CallStatus.enumCallStatus.csStatus_OK };
        public CallStatus CallStatus
        {
            get { return _callStatus; }
            set
            {
                this.SetProperty(ref _callStatus, value);
            }
        }
        DateTime? _dateTimeAtDevice;
        public DateTime? DateTimeAtDevice
        {
            get { return _dateTimeAtDevice; }
            set
            {
                if (value == DateTime.MinValue)
                    value = null;
                // A non-null value is relabelled as UTC without shifting the clock time: a local
                // 14:30 stays 14:30 with Kind Utc.
                if (value != null)
                    value = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
                this.SetProperty(ref _dateTimeAtDevice, value);
            }
        }
        /// <summary>
        /// Starts null, as does TaskList; callers need a null check before enumerating.
        /// </summary>
        List<Location> _locationList;
        public List<Location> LocationList
        {
            get { return _locationList; }
            set
            {
                SetProperty(ref _locationList, value);
            }
        }
        List<EraTask> _taskList;
        public List<EraTask> TaskList
        {
            get { return _taskList; }
            set
            {
                SetProperty(ref _taskList, value);
            }
        }


      
    }


}
