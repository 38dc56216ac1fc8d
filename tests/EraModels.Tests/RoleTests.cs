/*
 * Checks role and renter behaviour through xUnit cases. It covers the display order each role type
 * gets, and how sorting and equality follow from that order. It also covers the text description
 * of every role type and how a renter's full name is built from surname, first name and title.
 * Each case builds its own objects with initialisers, so no state is shared between tests.
 */
using System.Collections.Generic;
using System.Linq;
using EraModels;
using Xunit;
using Role = EraModels.RentalRole.enumRoleType;

namespace EraModels.Tests
{
    public class RoleTests
    {
        [Theory]
        [InlineData(Role.roleType_Driver, 1)]
        [InlineData(Role.roleType_AdditionalDriver, 2)]
        [InlineData(Role.roleType_Payor, 3)]
        public void RoleTypeSetsDisplayOrder(Role role, int displayOrder)
        {
            // DisplayOrder is read straight after RoleType is set, so the test expects it to
            // follow from the role type alone: driver 1, additional driver 2, payor 3.
            Assert.Equal(displayOrder, new RentalRole { RoleType = role }.DisplayOrder);
        }

        [Fact]
        public void RolesAreEqualAndSortedByDisplayOrder()
        {
            var roles = new List<RentalRole>
            {
                new RentalRole { RoleType = Role.roleType_Agent },
                new RentalRole { RoleType = Role.roleType_AdditionalDriver },
                new RentalRole { RoleType = Role.roleType_Driver },
            };

            // Sort uses the default comparer, so RentalRole has to supply its own comparison; the
            // Agent role, first in the list, is expected to end up last.
            roles.Sort();

            Assert.Equal(new[] { Role.roleType_Driver, Role.roleType_AdditionalDriver, Role.roleType_Agent }, roles.Select(r => r.RoleType));
            // The Agent role at index 2 equals a new Payor role, so equality is expected to ignore
            // the role type itself.
            Assert.True(roles[2].Equals(new RentalRole { RoleType = Role.roleType_Payor }));
            Assert.False(roles[2].Equals(roles[0]));
            Assert.False(roles[0].Equals(null));
            // Equals(null) gives false rather than throwing, and CompareTo(null) gives 1, so any
            // role sorts after null.
            Assert.Equal(1, roles[0].CompareTo(null));
        }

        [Theory]
        [InlineData(Role.roleType_Unknown, "Unknown")]
        [InlineData(Role.roleType_Driver, "Driver")]
        [InlineData(Role.roleType_AdditionalDriver, "Additional Driver")]
        [InlineData(Role.roleType_Account, "Account")]
        [InlineData(Role.roleType_Staff, "Staff")]
        [InlineData(Role.roleType_Agent, "Agent")]
        [InlineData(Role.roleType_Payor, "Payor")]
        [InlineData(Role.roleType_CompanyInsurer, "Company Insurer")]
        [InlineData(Role.roleType_Vendor, "Vendor")]
        [InlineData(Role.roleType_Chauffeur, "Chauffeur")]
        [InlineData(Role.roleType_TransferDriver, "Transfer Driver")]
        [InlineData(Role.roleType_Booker, "Booker")]
        [InlineData((Role)40, "")]
        public void RoleTypeDescriptionNamesEachRole(Role role, string expected)
        {
            // The case with a bare number cast to the enum expects an empty string, not an
            // exception or the number as text.
            Assert.Equal(expected, new RentalRole { RoleType = role }.RoleTypeDescription());
        }

        [Theory]
        [InlineData(" Smith ", "Ann ", " Dr", "Smith, Ann Dr")]
        [InlineData("Smith", "", "Dr", "Smith Dr")]
        [InlineData("Smith", "Ann", " ", "Smith, Ann")]
        public void FullNameJoinsTheNonEmptyPartsSurnameFirst(string surname, string firstName, string title, string expected)
        {
            // PrincipalName holds the surname. The cases show that each part is trimmed, the comma
            // follows the surname only when a first name comes after it, and a title of only
            // spaces is left off.
            var renter = new RentingEntity { PrincipalName = surname, FirstName = firstName, Title = title };

            Assert.Equal(expected, renter.FullName());
        }
    }
}
