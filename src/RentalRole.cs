/*
 * Ties a renting entity to the role it plays in a rental and ranks roles for display. Setting
 * RoleType also sets DisplayOrder, and equality and sorting both use DisplayOrder alone. A sorted
 * list therefore puts drivers first, additional drivers second and other typed roles after them.
 * RoleTypeDescription turns the stored role into a readable label.
 */
using System;

namespace EraModels
{
    public class RentalRole : BaseDataObject, IEquatable<RentalRole>, IComparable<RentalRole>
    {
        private RentingEntity _renter;
        /// <summary>
        /// The enum has no explicit values, so roleType_Unknown is 0, and a new instance holds it
        /// until RoleType is set.
        /// </summary>
        private enumRoleType _roleType;
        /// <summary>
        /// Starts at 0 and is only moved to 1, 2 or 3 by the RoleType setter, so a role whose type
        /// was never set sorts before every driver.
        /// </summary>
        private int _order;

        public enum enumRoleType
        {
            roleType_Unknown,
            roleType_Driver,
            roleType_AdditionalDriver,
            roleType_Account,
            roleType_Staff,
            roleType_Agent,
            roleType_Payor,
            roleType_CompanyInsurer,
            roleType_Vendor,
            roleType_Chauffeur,
            roleType_TransferDriver,
            roleType_Booker
        }

        /// <summary>
        /// Renter object
        /// </summary>
        public RentingEntity Renter
        {
            get { return _renter; }
            set { SetProperty(ref _renter, value); }
        }

        /// <summary>
        /// Role of renter
        /// </summary>
        public enumRoleType RoleType
        {
            get { return _roleType; }
            set
            {
                // The switch runs on every set, even when the value is unchanged, so an earlier
                // direct DisplayOrder assignment is overwritten. Agent, Payor or Unknown each
                // gives 3.
                switch (value)
                {
                    case enumRoleType.roleType_Driver:
                        DisplayOrder = 1;
                        break;
                    case enumRoleType.roleType_AdditionalDriver:
                        DisplayOrder = 2;
                        break;

                    default:
                        DisplayOrder = 3;
                        break;
                }
                SetProperty(ref _roleType, value);
            }
        }

        /// <summary>
        /// Display order: Driver, then additional driver, then all other roles
        /// </summary>
        public int DisplayOrder
        {
            get { return _order; }
            set { SetProperty(ref _order, value); }
        }

        #region Comparison Overloads for Sorting

        /// <summary>
        /// Equatable overload of DisplayOrder
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(RentalRole other)
        {
            // Compares only DisplayOrder, so two roles of different types can be equal: Account
            // and Staff both have order 3.
            if (other == null)
            {
                return false;
            }
            return this.DisplayOrder.Equals(other.DisplayOrder);
        }

        /// <summary>
        /// Comparable overload of DisplayOrder
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(RentalRole other)
        {
            // A null other ranks below this role, so non-null roles sort after nulls.
            if (other == null)
            {
                return 1;
            }
            // Sorts ascending: Driver at 1, then AdditionalDriver at 2, then the rest at 3. Ties
            // among the 3s keep no set order under an unstable sort such as List.Sort.
            return this.DisplayOrder.CompareTo(other.DisplayOrder);
        }

        #endregion

        /// <summary>
        /// Maps the RoleType enum into a meaningful string
        /// </summary>
        /// <returns></returns>
        public string RoleTypeDescription()
        {
            string type = string.Empty;
            // Reads the field, not the property, and has a case for all twelve members. An integer
            // cast outside the enum matches no case and yields an empty string.
            switch (_roleType)
            {
                case enumRoleType.roleType_Account:
                    type = "Account"; break;
                case enumRoleType.roleType_AdditionalDriver:
                    type = "Additional Driver"; break;
                case enumRoleType.roleType_Agent:
                    type = "Agent"; break;
                case enumRoleType.roleType_Booker:
                    type = "Booker"; break;
                case enumRoleType.roleType_Chauffeur:
                    type = "Chauffeur"; break;
                case enumRoleType.roleType_CompanyInsurer:
                    type = "Company Insurer"; break;
                case enumRoleType.roleType_Driver:
                    type = "Driver"; break;
                case enumRoleType.roleType_Payor:
                    type = "Payor"; break;
                case enumRoleType.roleType_Staff:
                    type = "Staff"; break;
                case enumRoleType.roleType_TransferDriver:
                    type = "Transfer Driver"; break;
                case enumRoleType.roleType_Unknown:
                    type = "Unknown"; break;
                case enumRoleType.roleType_Vendor:
                    type = "Vendor"; break;
            }
            return type;
        }
    }
}
