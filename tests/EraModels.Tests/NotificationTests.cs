/*
 * Tests behaviour shared by the models: change notification, per-instance ids, and how DateTime?
 * setters store their values. The date test walks a table of types and property names by
 * reflection. Each listed model therefore needs a public parameterless constructor and a public
 * settable property of that name.
 */
using System;
using System.Collections.Generic;
using EraModels;
using Xunit;

namespace EraModels.Tests
{
    public class NotificationTests
    {
        [Fact]
        public void NewValueRaisesItsNameOnceAndEqualValueRaisesNone()
        {
            var charge = new Charge();
            var raised = new List<string>();
            // Collecting every raised name lets the test check both the count and the name.
            charge.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            charge.Description = "Daily rate";
            // Assigning an equal value must raise nothing, which leaves one entry.
            charge.Description = "Daily rate";

            Assert.Equal(new[] { "Description" }, raised);
        }

        [Fact]
        public void EachNewModelGetsItsOwnId()
        {
            var first = new BusinessEvent();
            var second = new BusinessEvent();

            // Id is a string that parses as a Guid, and two new instances get different ones.
            Assert.True(Guid.TryParse(first.Id, out _));
            Assert.NotEqual(first.Id, second.Id);
        }

        // Each row names a DateTime? property and the Kind its setter labels a value with.
        public static IEnumerable<object[]> DateProperties => new[]
        {
            new object[] { typeof(BusinessEvent), "DateTimeOut", DateTimeKind.Local },
            new object[] { typeof(BusinessEvent), "DateTimeIn", DateTimeKind.Local },
            new object[] { typeof(VehicleEvent), "DateTimeOut", DateTimeKind.Local },
            new object[] { typeof(VehicleEvent), "DateTimeIn", DateTimeKind.Local },
            new object[] { typeof(VehicleEvent), "DateTimeTerminated", DateTimeKind.Local },
            new object[] { typeof(Damage), "StartDateTime", DateTimeKind.Local },
            new object[] { typeof(EraList), "CreationDateTime", DateTimeKind.Local },
            new object[] { typeof(Note), "DateRaised", DateTimeKind.Local },
            new object[] { typeof(AuthToken), "Expiry", DateTimeKind.Utc },
            new object[] { typeof(Payment), "DatePaid", DateTimeKind.Utc },
            new object[] { typeof(User), "DateTimeAtDevice", DateTimeKind.Utc },
            new object[] { typeof(EquipmentEvent), "DateTimeOut", DateTimeKind.Utc },
            new object[] { typeof(EquipmentEvent), "DateTimeIn", DateTimeKind.Utc },
            new object[] { typeof(InventoryCheck), "InitiationDateTime", DateTimeKind.Utc },
            new object[] { typeof(OTA_Primary), "BirthDate", DateTimeKind.Utc },
            new object[] { typeof(OTA_Document), "ExpireDate", DateTimeKind.Utc },
            new object[] { typeof(OTA_Document), "EffectiveDate", DateTimeKind.Utc },
        };

        [Theory]
        [MemberData(nameof(DateProperties))]
        public void DateSettersStoreMinValueAsNullAndRelabelOtherValues(Type model, string property, DateTimeKind kind)
        {
            var instance = Activator.CreateInstance(model);
            var info = model.GetProperty(property);
            // The given value carries the opposite Kind, so a setter that kept the caller's Kind
            // would fail.
            var otherKind = kind == DateTimeKind.Local ? DateTimeKind.Utc : DateTimeKind.Local;
            var given = new DateTime(2026, 3, 15, 12, 30, 45, otherKind);

            info.SetValue(instance, given);
            var stored = (DateTime?)info.GetValue(instance);
            Assert.Equal(kind, stored.Value.Kind);
            // Equal ticks show that the setter only relabels the Kind and does no time-zone
            // conversion.
            Assert.Equal(given.Ticks, stored.Value.Ticks);

            // DateTime.MinValue is stored as null, so that value cannot be kept as a date.
            info.SetValue(instance, DateTime.MinValue);
            Assert.Null(info.GetValue(instance));
        }
    }
}
