/*
 * Builds a sample rental in memory and prints texts derived from it. It then builds a vehicle
 * availability and rate request and writes it to the console as XML. The rental has two vehicle
 * legs and one part-paid charge: an ended delivery leg and a rental leg that spans now. The
 * request fills in only a point of sale and the pick-up and return times.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EraModels;

// A rental that started yesterday, after an earlier booking leg that has ended.
var rental = new BusinessEvent
{
    EventStatusId = BusinessEvent.enumEventStatus.evStat_Open,
    VEList = new List<VehicleEvent>
    {
        new VehicleEvent
        {
            VehicleEventId = 1,
            EventTypeId = VehicleEvent.enumVehEventType.evVEType_Delivery,
            DateTimeOut = DateTime.Now.AddDays(-3),
            DateTimeIn = DateTime.Now.AddDays(-1),
            FuelOut = 8m
        },
        new VehicleEvent
        {
            VehicleEventId = 2,
            EventTypeId = VehicleEvent.enumVehEventType.evVEType_Rental,
            DateTimeOut = DateTime.Now.AddDays(-1),
            DateTimeIn = DateTime.Now.AddDays(2),
            FuelOut = 6m
        }
    },
    ChargeList = new List<Charge>
    {
        new Charge { ChargeId = 1, Description = "Daily rate", Amount = 150m, AmountPaid = 50m }
    }
};

// The current leg is the one whose out and in times span now, so here it is the second (from one
// day ago to two days ahead).
var current = rental.VehEvent(VehicleEvent.enumVehEventIdentifier.evVEIdentifier_Current);
Console.WriteLine("Status: " + rental.EventStatusDescription());
Console.WriteLine("Current vehicle event: " + current.EventTypeDescription());
// FuelOut is nullable, so Value throws if it was never set; it is set to 6 above.
Console.WriteLine("Fuel out: " + VehicleEvent.FuelDescription(current.FuelOut.Value));
// Balance is Amount less AmountPaid: 150 - 50 = 100.
Console.WriteLine("Charge balance: " + rental.ChargeList[0].Balance);

// An availability search, as sent to the service.
var request = new OTA_Request
{
    RequestType = OTA_Request.enumRequestType.reqType_VehAvailRate,
    OTA_VehAvailRateRQ = new OTA_VehAvailRateRQ
    {
        POS = new OTA_POS { Source = new OTA_Source { ISOCountry = "GB", ISOCurrency = "GBP" } },
        VehAvailRQCore = new OTA_VehAvailRQCore
        {
            VehRentalCore = new OTA_VehRentalCore
            {
                PickUpDateTime = DateTime.Today.AddDays(7).AddHours(9),
                ReturnDateTime = DateTime.Today.AddDays(10).AddHours(9)
            }
        }
    }
};
new XmlSerializer(typeof(OTA_Request)).Serialize(Console.Out, request);
Console.WriteLine();
