/*
 * Holds a renter: an ID, title, first name and principal name, plus lists of identifications and
 * notes, each stored through the inherited SetProperty. FullName builds one display string from
 * the three name parts.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class RentingEntity : BaseDataObject
    {
        private int _renterId;
        private string _title = string.Empty;// Mstr
        private string _firstName = string.Empty;// Giv_1
        private string _principalName = string.Empty;// Sur
        /// <summary>
        /// Both lists start null, so callers must check before iterating.
        /// </summary>
        private List<Identification> _identList;
        private List<Note> _noteList;

        public int RenterId
        {
            get { return _renterId; }
            set { SetProperty(ref _renterId, value); }
        }

        /// <summary>
        /// Mstr
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        /// <summary>
        /// Giv_1
        /// </summary>
        public string FirstName
        {
            get { return _firstName; }
            set { SetProperty(ref _firstName, value); }
        }

        /// <summary>
        /// Surname
        /// </summary>
        public string PrincipalName
        {
            get { return _principalName; }
            set { SetProperty(ref _principalName, value); }
        }

        /// <summary>
        /// List of Identification objects associated with the renter
        /// </summary>
        public List<Identification> IdentList
        {
            get { return _identList; }
            set { SetProperty(ref _identList, value); }
        }

        public List<Note> NoteList
        {
            get { return _noteList; }
            set { SetProperty(ref _noteList, value); }
        }

        /// <summary>
        /// Formatted name: surname, then first name, then title
        /// </summary>
        /// <returns></returns>
        public string FullName()
        {
            // Each name field is trimmed, so all three must be non-null. They start empty, but
            // nothing here stops a setter from assigning null.
            string surname = _principalName.Trim();
            string firstName = _firstName.Trim();
            string title = _title.Trim();

            // Separators are added only for non-empty parts. Surname 'Alpha', first 'Beta' and
            // title 'Gamma' give 'Alpha, Beta Gamma'. With the first name empty the result is
            // 'Alpha Gamma', and with all three empty it is an empty string.
            return surname + (firstName.Length > 0 ? ", " + firstName : "") + (title.Length > 0 ? " " + title : "");
        }
    }
}
