/*
 * Carries the pick-up and return times and locations for a rental; both time setters normalize
 * their input the same way before storing it.
 */
using System;

namespace EraModels
{
    public class OTA_VehRentalCore : BaseDataObject
    {
        private DateTime? _pickUpDateTime;
        private DateTime? _returnDateTime;

        public DateTime? PickUpDateTime
        {
            get { return _pickUpDateTime; }
            set
            {
                // The comparison ignores Kind, so a MinValue of any kind becomes null; a null
                // input fails the test and stays null.
                if (value == DateTime.MinValue)
                    value = null;
                // SpecifyKind only relabels the value: a 09:00 time with Local kind is stored as
                // 09:00 Utc, with no offset applied.
                if (value != null)
                    value = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
                SetProperty(ref _pickUpDateTime, value);
            }
        }

        public DateTime? ReturnDateTime
        {
            get { return _returnDateTime; }
            set
            {
                if (value == DateTime.MinValue)
                    value = null;
                if (value != null)
                    value = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
                SetProperty(ref _returnDateTime, value);
            }
        }

        // PUBLIC PROPERTIES
        private OTA_Location _pickUpLocation = null;
        public OTA_Location PickUpLocation
        {
            get { return _pickUpLocation; }
            set { SetProperty(ref _pickUpLocation, value); }
        }

        private OTA_Location _returnLocation = null;
        public OTA_Location ReturnLocation
        {
            get { return _returnLocation; }
            set { SetProperty(ref _returnLocation, value); }
        }
    }
}
