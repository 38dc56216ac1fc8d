/*
 * Pairs an identifier string with a type string; both start empty rather than null, so a fresh
 * instance reads as two empty strings.
 */
using System;

namespace EraModels
{
    public class OTA_UniqueID : BaseDataObject
    {
        string _uniqueID = string.Empty;
        string _type = string.Empty;

        public string UniqueID
        {
            get { return _uniqueID; }
            set { SetProperty<string>(ref _uniqueID, value); }
        }

        public string Type
        {
            get { return _type; }
            set { SetProperty<string>(ref _type, value); }
        }

    }
}
