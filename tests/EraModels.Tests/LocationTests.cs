/*
 * Tests a location's lookups, dirty tracking, type texts and ordering. GetAddress and GetPhone
 * search the location's lists by type and return the first match or null. RefreshDerivedProperties
 * sets IsDirty from the location and its addresses. Locations compare and sort by Description
 * alone.
 */
using System.Collections.Generic;
using System.Linq;
using EraModels;
using Xunit;

namespace EraModels.Tests
{
    public class LocationTests
    {
        /// <summary>
        /// Two addresses share the rental-location type and both phones are business phones, so the
        /// lookups must choose by list position, not by type alone.
        /// </summary>
        static Location Office() => new Location
        {
            Description = "Airport",
            AddressList = new List<Address>
            {
                new Address { AddressType = Address.enumAddressType.addrOffice, City = "Leeds" },
                new Address { AddressType = Address.enumAddressType.addrRentalLoc, City = "York" },
                new Address { AddressType = Address.enumAddressType.addrRentalLoc, City = "Hull" },
            },
            PhoneList = new List<Phone>
            {
                new Phone { PhoneType = Phone.enumPhoneType.phnTypeBusiness, PhoneNumber = "0113" },
                new Phone { PhoneType = Phone.enumPhoneType.phnTypeBusiness, PhoneNumber = "0114" },
            }
        };

        [Fact]
        public void GetAddressAndGetPhoneGiveTheFirstOfTheType()
        {
            var location = Office();

            // York precedes Hull in the list, so the first match wins; the same holds for the
            // phone 0113.
            Assert.Equal("York", location.GetAddress(Address.enumAddressType.addrRentalLoc).City);
            Assert.Equal("0113", location.GetPhone(Phone.enumPhoneType.phnTypeBusiness).PhoneNumber);
            // A type with no entry gives null, not an exception.
            Assert.Null(location.GetAddress(Address.enumAddressType.addrHome));
            Assert.Null(location.GetPhone(Phone.enumPhoneType.phnTypeHome));
        }

        [Fact]
        public void GetAddressAndGetPhoneGiveNullWithoutLists()
        {
            // With both lists unset, the lookups still return null instead of failing.
            var location = new Location();

            Assert.Null(location.GetAddress(Address.enumAddressType.addrOffice));
            Assert.Null(location.GetPhone(Phone.enumPhoneType.phnTypeBusiness));
        }

        [Fact]
        public void RefreshDerivedPropertiesLooksAtTheLocationAndItsAddressesOnly()
        {
            var location = Office();
            // A changed phone is not looked at, so the location stays clean.
            location.PhoneList[0].TranType = "U";
            location.RefreshDerivedProperties();
            Assert.False(location.IsDirty);

            // A changed address does count, here the last of three, so the scan goes past the
            // first address.
            location.AddressList[2].TranType = "U";
            location.RefreshDerivedProperties();
            Assert.True(location.IsDirty);

            // The location's own TranType is enough to make it dirty, without any lists.
            var own = new Location { TranType = "I" };
            own.RefreshDerivedProperties();
            Assert.True(own.IsDirty);
        }

        /// <summary>
        /// The cast 2 gives an empty string, and SubOffice reads "Sub-Office".
        /// </summary>
        [Theory]
        [InlineData(Location.enumLocationType.locType_Unknown, "Unknown")]
        [InlineData(Location.enumLocationType.locType_Root, "Root Location")]
        [InlineData(Location.enumLocationType.locType_Region, "Region")]
        [InlineData(Location.enumLocationType.locType_Country, "Country")]
        [InlineData(Location.enumLocationType.locType_Office, "Office")]
        [InlineData(Location.enumLocationType.locType_SubOffice, "Sub-Office")]
        [InlineData(Location.enumLocationType.locType_Place, "Place")]
        [InlineData(Location.enumLocationType.locType_Owner, "Owner")]
        [InlineData(Location.enumLocationType.locType_Group, "Group")]
        [InlineData(Location.enumLocationType.locType_Territory, "Territory")]
        [InlineData(Location.enumLocationType.locType_PointOfSale, "Point of Sale")]
        [InlineData(Location.enumLocationType.locType_ReservationPool, "Reservation Pool")]
        [InlineData(Location.enumLocationType.locType_AvailabilityGroup, "Availability Group")]
        [InlineData(Location.enumLocationType.locType_BusinessUnit, "Business Unit")]
        [InlineData((Location.enumLocationType)2, "")]
        public void LocationTypeDescriptionNamesEachType(Location.enumLocationType type, string expected)
        {
            Assert.Equal(expected, new Location { LocationType = type }.LocationTypeDescription());
        }

        [Fact]
        public void LocationsAreEqualAndSortedByDescription()
        {
            var locations = new List<Location>
            {
                new Location { LocationId = 1, Description = "York" },
                new Location { LocationId = 2, Description = "Hull" },
                new Location { LocationId = 3, Description = "Leeds" },
            };

            locations.Sort();

            // Sorted by Description: Hull (2), Leeds (3), York (1). Ids play no part, as the
            // equality with id 9 also shows.
            Assert.Equal(new[] { 2, 3, 1 }, locations.Select(l => l.LocationId));
            Assert.True(locations[0].Equals(new Location { LocationId = 9, Description = "Hull" }));
            Assert.False(locations[0].Equals(null));
            // CompareTo(null) is 1 here too, as it is for list items and FAQs.
            Assert.Equal(1, locations[0].CompareTo(null));
        }
    }
}
