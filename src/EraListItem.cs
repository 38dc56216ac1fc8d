using System;
using System.Collections.Generic;
using System.Linq;

namespace EraModels
{
    /// <summary>
    /// Class for defining a item in a List of values
    /// </summary>
    public class EraListItem : BaseDataObject, IEquatable<EraListItem>, IComparable<EraListItem>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EraListItem()
        {
        }

        /// <summary>
        /// Unique identifyer for the List
        /// </summary>
        public int ListTypeId
        {
            get
            { return (_listTypeId); }
            set { SetProperty(ref _listTypeId, value); }
        }

        /// <summary>
        /// Unique identifyer for the ListItem in the List
        /// </summary>
        public int ListItemId
        {
            get
            { return (_listItemId); }
            set { SetProperty(ref _listItemId, value); }
        }

        /// <summary>
        /// Code for the ListItem. Typically used internally by the application, or by early/back-end integrated systems.
        /// </summary>
        public string Code
        {
            get
            { return (_code); }
            set { SetProperty(ref _code, value); }
        }

        /// <summary>
        /// Sent to the front-end as the descriptive text for the ListItem.
        /// </summary>
        public string Description
        {
            get
            { return (_description); }
            set { SetProperty(ref _description, value); }
        }

        /// <summary>
        /// Used internally, and sent the the front-end to control the order that items in a List are displayed to operators within the 3rd Party Apps.
        /// </summary>
        public int Order
        {
            get
            { return (_order); }
            set { SetProperty(ref _order, value); }
        }

        /// <summary>
        /// Property bag for any additional, applciation specific, information related to the ListItem. For instance, it can used to apply an HEX value for highlight colouring for an item in a list.
        /// </summary>
        public List<KeyValuePair<string, object>> AuxiliaryProperties
        {
            get
            { return (_auxiliaryProperties); }
            set { SetProperty(ref _auxiliaryProperties, value); }
        }

        /// <summary>
        /// Returns true if the Order and Description are the Same
        /// Note: Accepting differences in other properties ie; Data Properties such as EndDate
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(EraListItem other)
        {
            if (other == null)
                return false;

            // Equality looks only at Order and Description, using an ordinal, case-sensitive
            // string comparison. Items with different ListItemId, ListTypeId or Code still compare
            // equal when these two match.
            return (Order.Equals(other.Order) && string.Equals(Description, other.Description)); //this is just comparing, when you descend you can still compare any fields in other
                                                                                         // with any fields of the derived class where using 'this'
        }


        /// <summary>
        /// Used to return the ListItem that has the greatest Order key.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(EraListItem other)
        {
            // A null item sorts before any non-null item.
            if (other == null)
                return 1;

            // Items sort by Order ascending, and ties fall back to Description using a
            // culture-sensitive string comparison. For example, (1,"B") sorts before (2,"A"), and
            // (1,"A") sorts before (1,"B").
            if (Order.CompareTo(other.Order) == 0)
            {
                return (string.Compare(Description, other.Description));
            }
            else
            {
                return (Order.CompareTo(other.Order));
            }
        }

        /// <summary>
        /// Sets a ListItem Auxiliary Property
        /// </summary>
        /// <param name="Key"></param>
        /// <param name="Value"></param>
        public void SetAuxiliaryProperty(String Key, object Value)
        {
            KeyValuePair<String, object> auxProp = new KeyValuePair<string, object>(Key, Value);

            // The list is created lazily on the first set, so the AuxiliaryProperties getter can
            // return null until then.
            if (_auxiliaryProperties == null)
            {
                _auxiliaryProperties = new List<KeyValuePair<string, object>>();
            }
            else
            {
                // Removing every entry with this key first keeps at most one entry per key. The
                // replacement is appended at the end of the list.
                _auxiliaryProperties.RemoveAll(listItem => listItem.Key == Key);
            }

            // This writes to the field directly rather than through SetProperty, so adding a
            // property raises no change notification for AuxiliaryProperties.
            _auxiliaryProperties.Add(auxProp);
        }

        /// <summary>
        /// Gets a ListItem Auxiliary Property value
        /// </summary>
        /// <param name="Key"></param>
        /// <returns></returns>
        public object GetAuxiliaryProperty(String Key)
        {
            object theData = null;
            if (_auxiliaryProperties != null)
            {
                // Only the first match is returned. A missing key and a key stored with a null
                // value both return null, so callers cannot tell them apart.
                var xrefs = _auxiliaryProperties.Where(keyValue => keyValue.Key == Key).ToList();
                if (xrefs.Count > 0)
                { theData = xrefs[0].Value; }
            }
            return theData;
        }

        private int _listTypeId;
        private int _listItemId;
        /// <summary>
        /// Code and Description start as empty strings, not null.
        /// </summary>
        private string _code = String.Empty;
        private string _description = String.Empty;
        private int _order;
        private List<KeyValuePair<String, object>> _auxiliaryProperties;
    }
}
