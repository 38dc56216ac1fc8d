/*
 * Tests how a business event picks one of its vehicle legs by identifier or by date, names its
 * status and drops unsaved charges. Legs come from the Booking helper, so the tests differ only in
 * the start they pass. The start is relative to now for first, last and current, and is the fixed
 * Day where the result must not depend on the clock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EraModels;
using Xunit;

namespace EraModels.Tests
{
    public class BusinessEventTests
    {
        /// <summary>
        /// A fixed start makes the date-fallback cases build the same legs on every run.
        /// </summary>
        static readonly DateTime Day = new DateTime(2026, 6, 1, 9, 0, 0);

        // Two legs of a booking: days 0 to 2 and days 4 to 7 from start.
        static BusinessEvent Booking(DateTime start) => new BusinessEvent
        {
            VEList = new List<VehicleEvent>
            {
                new VehicleEvent { VehicleEventId = 1, DateTimeOut = start, DateTimeIn = start.AddDays(2) },
                new VehicleEvent { VehicleEventId = 2, DateTimeOut = start.AddDays(4), DateTimeIn = start.AddDays(7) },
            }
        };

        [Fact]
        public void VehEventGivesFirstLastCurrentAndDateSpecificEvents()
        {
            // Starting five days back, leg 1 runs from 5 to 3 days ago and leg 2 from 1 day ago to
            // 2 days ahead, so now lies in leg 2.
            var booking = Booking(DateTime.Now.AddDays(-5));
            const VehicleEvent.enumVehEventIdentifier DateSpecific = VehicleEvent.enumVehEventIdentifier.evVEIdentifier_DateSpecific;

            Assert.Equal(1, booking.VehEvent(VehicleEvent.enumVehEventIdentifier.evVEIdentifier_First).VehicleEventId);
            Assert.Equal(2, booking.VehEvent(VehicleEvent.enumVehEventIdentifier.evVEIdentifier_Last).VehicleEventId);
            Assert.Equal(2, booking.VehEvent(VehicleEvent.enumVehEventIdentifier.evVEIdentifier_Current).VehicleEventId);
            // Four days ago lies within leg 1, between its out and in times.
            Assert.Equal(1, booking.VehEvent(DateSpecific, DateTime.Now.AddDays(-4)).VehicleEventId);
        }

        /// <summary>
        /// These rows cover dates that no leg spans. One day before the start precedes everything
        /// and gives leg 1. Day 3 falls in the gap between leg 1 ending on day 2 and leg 2 starting
        /// on day 4, and gives leg 2, the last.
        /// </summary>
        [Theory]
        [InlineData(-1, 1)]   // before every event: the first
        [InlineData(3, 2)]    // once the first has ended: the last
        public void VehEventFallsBackToFirstOrLastWhenNoEventSpansTheDate(int daysFromStart, int expectedId)
        {
            var finished = Booking(Day);

            var found = finished.VehEvent(VehicleEvent.enumVehEventIdentifier.evVEIdentifier_DateSpecific, Day.AddDays(daysFromStart));

            Assert.Equal(expectedId, found.VehicleEventId);
        }

        /// <summary>
        /// Multi-word statuses are spaced out. A value outside the enum, 99, gives an empty string
        /// rather than throwing.
        /// </summary>
        [Theory]
        [InlineData(BusinessEvent.enumEventStatus.evStat_Unknown, "Unknown")]
        [InlineData(BusinessEvent.enumEventStatus.evStat_Reservation, "Reservation")]
        [InlineData(BusinessEvent.enumEventStatus.evStat_Open, "Open")]
        [InlineData(BusinessEvent.enumEventStatus.evStat_Closed, "Closed")]
        [InlineData(BusinessEvent.enumEventStatus.evStat_Posted, "Posted")]
        [InlineData(BusinessEvent.enumEventStatus.evStat_Cancelled, "Cancelled")]
        [InlineData(BusinessEvent.enumEventStatus.evStat_Quotation, "Quotation")]
        [InlineData(BusinessEvent.enumEventStatus.evStat_BankAdjustment, "Bank Adjustment")]
        [InlineData(BusinessEvent.enumEventStatus.evStat_NoShow, "No Show")]
        [InlineData(BusinessEvent.enumEventStatus.evStat_Invoiced, "Invoiced")]
        [InlineData(BusinessEvent.enumEventStatus.evStat_Adjusted, "Adjusted")]
        [InlineData(BusinessEvent.enumEventStatus.evStat_Void, "Void")]
        [InlineData(BusinessEvent.enumEventStatus.evStat_BulkBooking, "Bulk Booking")]
        [InlineData((BusinessEvent.enumEventStatus)99, "")]
        public void EventStatusDescriptionNamesEachStatus(BusinessEvent.enumEventStatus status, string expected)
        {
            Assert.Equal(expected, new BusinessEvent { EventStatusId = status }.EventStatusDescription());
        }

        /// <summary>
        /// Both a zero id and a negative id count as new and are dropped. The saved charges, 7 and
        /// 3, keep their original order.
        /// </summary>
        [Fact]
        public void RemoveNewChargesKeepsOnlySavedChargesInTheirOrder()
        {
            var rental = new BusinessEvent
            {
                ChargeList = new List<Charge>
                {
                    new Charge { ChargeId = 7, Description = "Rate" },
                    new Charge { ChargeId = 0, Description = "New extra" },
                    new Charge { ChargeId = 3, Description = "Insurance" },
                    new Charge { ChargeId = -1, Description = "New fee" },
                }
            };

            rental.RemoveNewCharges();

            Assert.Equal(new[] { "Rate", "Insurance" }, rental.ChargeList.Select(c => c.Description));
        }

        /// <summary>
        /// With no list, the method leaves ChargeList null instead of creating an empty one.
        /// </summary>
        [Fact]
        public void RemoveNewChargesLeavesANullListNull()
        {
            var rental = new BusinessEvent();

            rental.RemoveNewCharges();

            Assert.Null(rental.ChargeList);
        }
    }
}
