using System;
using System.Runtime.Serialization;

namespace EraModels
{
    /// <summary>
    /// Base for every model. It gives each instance a local Guid Id and change notification through
    /// ObservableObject.
    /// </summary>
    public class BaseDataObject : ObservableObject
    {
        #region get/set properties - JSON serialisable

        private string _tranType;
        public string TranType { get { return _tranType; } set { SetProperty(ref _tranType, value); } }

        #endregion

        #region get/set properties - Not serialised to calling product

        /// <summary>
        /// Id is regenerated on each construction, so it is not stable across serialisation or
        /// between copies.
        /// </summary>
        [IgnoreDataMember]
        public string Id { get; set; }

        private bool _isSelected;
        [IgnoreDataMember]
        public bool IsSelected { get { return _isSelected; } set { SetProperty(ref _isSelected, value); } }

        private bool _isDirty;
        [IgnoreDataMember]
        public bool IsDirty { get { return _isDirty; } set { SetProperty(ref _isDirty, value); } }

        /// <summary>
        /// Under the documented format yyyyMMddHHmmssfff, 12:30:45.123 on 15 March of year 2000 is
        /// stored as 20000315123045123. This is 17 digits, which fits in a long.
        /// </summary>
        private long _timeStamp;
        /// <summary>
        /// A long that is used to uniquely identify this record.  It represents the date time in which the record is 
        /// updated or inserted in the format yyyyMMddHHmmssfff, timezone independant.
        /// </summary>
        public long TimeStamp { get { return _timeStamp; } set { SetProperty(ref _timeStamp, value); } }
        #endregion

        #region CTOR
        public BaseDataObject()
        {
            // Because the constructor assigns this, every derived model gets a new identifier,
            // including ones built by a deserialiser that calls the constructor.
            Id = Guid.NewGuid().ToString();
        }
        #endregion
    }
}
