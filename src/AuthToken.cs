/*
 * Holds an authentication token string and an optional expiry, and normalises the expiry on every
 * set.
 */
using System;

namespace EraModels
{
    public class AuthToken : BaseDataObject
    {
        public AuthToken()
            : base()
        {
        }

        string _token = string.Empty;
        public string Token
        {
            get { return _token; }
            set
            {
                SetProperty(ref _token, value);
            }
        }
        DateTime? _expiry;
        public DateTime? Expiry
        {
            get { return _expiry; }
            set
            {
                // Treat DateTime.MinValue the same as null
                if (value == DateTime.MinValue)
                    value = null;

                // SpecifyKind only relabels the Kind and keeps the ticks, so a local 10:00 stays
                // 10:00 but is now marked Utc.
                if (value.HasValue)
                    value = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);

                SetProperty(ref _expiry, value);
            }
        }
    }
}
