/*
 * Tests the texts and tallies of an inventory check and its items. After items change,
 * RefreshDerivedProperties is called to recount the items by check status and to set IsDirty from
 * the TranType of the check and of its items. It also picks a status colour from the check status
 * and that dirty flag. The static item-type helpers supply labels and the list of selectable
 * types.
 */
using System.Collections.Generic;
using System.Linq;
using EraModels;
using Xunit;
using ItemStatus = EraModels.InventoryCheckItem.enumICItemCheckStatus;
using ItemType = EraModels.InventoryCheckItem.enumICItemType;

namespace EraModels.Tests
{
    public class InventoryTests
    {
        /// <summary>
        /// The cast 9 lies outside the named statuses and gives an empty string.
        /// </summary>
        [Theory]
        [InlineData(InventoryCheck.enumICStatus.icStatus_Offline, "Offline")]
        [InlineData(InventoryCheck.enumICStatus.icStatus_Unknown, "Unknown")]
        [InlineData(InventoryCheck.enumICStatus.icStatus_Open, "Open")]
        [InlineData(InventoryCheck.enumICStatus.icStatus_Complete, "Complete")]
        [InlineData(InventoryCheck.enumICStatus.icStatus_Void, "Void")]
        [InlineData(InventoryCheck.enumICStatus.icStatus_Closed, "Closed")]
        [InlineData((InventoryCheck.enumICStatus)9, "")]
        public void CheckStatusDescriptionNamesEachStatus(InventoryCheck.enumICStatus status, string expected)
        {
            Assert.Equal(expected, new InventoryCheck { StatusId = status }.StatusDescription());
        }

        [Fact]
        public void RefreshDerivedPropertiesCountsItemsAndColoursAnOpenCheck()
        {
            var check = new InventoryCheck
            {
                StatusId = InventoryCheck.enumICStatus.icStatus_Open,
                Items = new[] { ItemStatus.icStatusUnchecked, ItemStatus.icStatusUnchecked, ItemStatus.icStatusCheckedCommitted,
                                ItemStatus.icStatusCheckedCommitted, ItemStatus.icStatusCheckedUncommitted }
                    .Select(s => new InventoryCheckItem { ItemCheckStatus = s }).ToList()
            };

            check.RefreshDerivedProperties();

            Assert.False(check.IsDirty);
            // An open check with no pending changes is Good.
            Assert.Equal("Good", check.StatusColour);
            // There are five items: two unchecked, two checked and saved, and one checked but
            // unsaved. Checked counts both checked kinds, 2 + 1 = 3.
            Assert.Equal(new[] { 5, 3, 2, 2, 1 }, new[] { check.ItemCount_Total, check.ItemCount_Checked, check.ItemCount_Unchecked,
                                                        check.ItemCount_CheckedCommitted, check.ItemCount_CheckedUncommitted });

            // An item's TranType alone makes the whole check dirty on the next refresh, and a
            // dirty open check turns Neutral.
            check.Items[4].TranType = "U";
            check.RefreshDerivedProperties();

            Assert.True(check.IsDirty);
            Assert.Equal("Neutral", check.StatusColour);
        }

        /// <summary>
        /// Only Offline and Open get a colour; Complete clears the preset Good to an empty string.
        /// </summary>
        [Theory]
        [InlineData(InventoryCheck.enumICStatus.icStatus_Offline, "Bad")]
        [InlineData(InventoryCheck.enumICStatus.icStatus_Complete, "")]
        public void RefreshDerivedPropertiesColoursOnlyOfflineAndOpen(InventoryCheck.enumICStatus status, string colour)
        {
            // Items is left unset, so the total recounts to zero over the preset 4, and the
            // check's own TranType marks it dirty.
            var check = new InventoryCheck { StatusId = status, TranType = "U", StatusColour = "Good", ItemCount_Total = 4 };

            check.RefreshDerivedProperties();

            Assert.True(check.IsDirty);
            Assert.Equal(colour, check.StatusColour);
            Assert.Equal(0, check.ItemCount_Total);
        }

        [Theory]
        [InlineData(ItemStatus.icStatusUnchecked, "Not checked")]
        [InlineData(ItemStatus.icStatusCheckedUncommitted, "Checked but not saved")]
        [InlineData(ItemStatus.icStatusCheckedCommitted, "Checked and saved")]
        [InlineData((ItemStatus)5, "")]
        public void ItemStatusDescriptionNamesEachStatus(ItemStatus status, string expected)
        {
            Assert.Equal(expected, new InventoryCheckItem { ItemCheckStatus = status }.StatusDescription());
        }

        /// <summary>
        /// With the prefix flag, an article comes before the word: "a Vehicle" but "an Equipment".
        /// Unknown and the cast 7 give "Unknown" for every text, prefixed or not.
        /// </summary>
        [Theory]
        [InlineData(ItemType.icItemVehicle, "Vehicle", "a Vehicle", "Plate No.")]
        [InlineData(ItemType.icItemEquipment, "Equipment", "an Equipment", "Serial No.")]
        [InlineData(ItemType.icItemUnknown, "Unknown", "Unknown", "Unknown")]
        [InlineData((ItemType)7, "Unknown", "Unknown", "Unknown")]
        public void ItemTypeTextsNameEachType(ItemType type, string plain, string prefixed, string codeLabel)
        {
            Assert.Equal(plain, InventoryCheckItem.TypeDescription(type));
            Assert.Equal(prefixed, InventoryCheckItem.TypeDescription(type, true));
            Assert.Equal(codeLabel, InventoryCheckItem.ItemCodeDescription(type));
        }

        [Fact]
        public void ItemTypesListsEveryTypeButUnknown()
        {
            // Unknown is left out. The pairs must come in this order, Vehicle then Equipment,
            // because Assert.Equal compares the sequences element by element.
            Assert.Equal(new[] { new KeyValuePair<ItemType, string>(ItemType.icItemVehicle, "Vehicle"),
                                 new KeyValuePair<ItemType, string>(ItemType.icItemEquipment, "Equipment") },
                         InventoryCheckItem.ItemTypes());
        }
    }
}
