/*
 * Tests an ERA list and its items. It covers dirty tracking on refresh, which list types may be
 * cached, and the equality, ordering and auxiliary-property rules of list items and FAQs that Sort
 * and Equals rely on.
 */
using System.Collections.Generic;
using System.Linq;
using EraModels;
using Xunit;

namespace EraModels.Tests
{
    public class ListTests
    {
        /// <summary>
        /// A list is dirty when it or any of its items has a TranType; null and empty both count as
        /// no change, as the all-empty row shows.
        /// </summary>
        [Theory]
        [InlineData("U", null, true)]     // the list's own TranType
        [InlineData(null, "I", true)]     // an item's TranType
        [InlineData("", "", false)]
        public void RefreshDerivedPropertiesMarksAChangedListDirty(string listTranType, string itemTranType, bool dirty)
        {
            var list = new EraList
            {
                TranType = listTranType,
                EraListItems = new List<EraListItem> { new EraListItem(), new EraListItem { TranType = itemTranType } }
            };

            list.RefreshDerivedProperties();

            Assert.Equal(dirty, list.IsDirty);
        }

        [Fact]
        public void RefreshDerivedPropertiesClearsDirtyWithNoItems()
        {
            // With no items, refresh recomputes IsDirty from scratch, clearing a preset true
            // rather than only ever setting it.
            var list = new EraList { IsDirty = true };

            list.RefreshDerivedProperties();

            Assert.False(list.IsDirty);
        }

        /// <summary>
        /// IsCacheable is static, so it needs no list instance; the four named types pass and
        /// ltUnknown does not.
        /// </summary>
        [Theory]
        [InlineData(EraList.enumListType.ltDamageList, true)]
        [InlineData(EraList.enumListType.ltEquipmentStatus, true)]
        [InlineData(EraList.enumListType.ltAllLocations, true)]
        [InlineData(EraList.enumListType.ltMobileAppDocumentTypes, true)]
        [InlineData(EraList.enumListType.ltUnknown, false)]
        public void OnlyFourListTypesAreCacheable(EraList.enumListType listType, bool cacheable)
        {
            Assert.Equal(cacheable, EraList.IsCacheable(listType));
        }

        [Fact]
        public void ListItemsAreEqualByOrderAndDescription()
        {
            // Equality looks only at Order and Description, case-sensitively. A different Code or
            // ListItemId still matches, but "red" against "Red" does not.
            var item = new EraListItem { Order = 1, Description = "Red", Code = "R" };

            Assert.True(item.Equals(new EraListItem { Order = 1, Description = "Red", Code = "X", ListItemId = 9 }));
            Assert.False(item.Equals(new EraListItem { Order = 1, Description = "red" }));
            Assert.False(item.Equals(new EraListItem { Order = 2, Description = "Red" }));
            Assert.False(item.Equals(null));
        }

        [Fact]
        public void ListItemsSortByOrderThenDescription()
        {
            var items = new List<EraListItem>
            {
                new EraListItem { Order = 2, Description = "A" },
                new EraListItem { Order = 1, Description = "B" },
                new EraListItem { Order = 1, Description = "A" },
            };

            // Sort goes through CompareTo: Order first, then Description within an equal Order, so
            // the items (1,B) and (1,A) swap.
            items.Sort();

            Assert.Equal(new[] { "1A", "1B", "2A" }, items.Select(i => i.Order + i.Description));
            // CompareTo(null) is 1, which places any item after null.
            Assert.Equal(1, items[0].CompareTo(null));
        }

        [Fact]
        public void AuxiliaryPropertiesKeepOneEntryPerKey()
        {
            var item = new EraListItem();
            Assert.Null(item.GetAuxiliaryProperty("Colour"));

            item.SetAuxiliaryProperty("Colour", "#FF0000");
            item.SetAuxiliaryProperty("Size", 3);
            // Setting an existing key replaces its value and moves the key to the end, so the keys
            // read Size, then Colour.
            item.SetAuxiliaryProperty("Colour", "#00FF00");

            Assert.Equal("#00FF00", item.GetAuxiliaryProperty("Colour"));
            Assert.Equal(3, item.GetAuxiliaryProperty("Size"));
            // A missing key gives null rather than throwing.
            Assert.Null(item.GetAuxiliaryProperty("Missing"));
            Assert.Equal(new[] { "Size", "Colour" }, item.AuxiliaryProperties.Select(p => p.Key));
        }

        [Fact]
        public void FaqsAreEqualAndSortedByOrderOnly()
        {
            // FAQs compare by Order only; the Question text plays no part in sorting or equality.
            var faqs = new List<FAQ>
            {
                new FAQ { Order = 3, Question = "Fuel?" },
                new FAQ { Order = 1, Question = "Age?" },
                new FAQ { Order = 2, Question = "Keys?" },
            };

            faqs.Sort();

            Assert.Equal(new[] { "Age?", "Keys?", "Fuel?" }, faqs.Select(f => f.Question));
            Assert.True(faqs[0].Equals(new FAQ { Order = 1, Question = "Other" }));
            Assert.False(faqs[0].Equals(null));
            Assert.Equal(1, faqs[0].CompareTo(null));
        }
    }
}
