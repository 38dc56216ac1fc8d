/*
 * Checks how the model types cross the wire as JSON and XML. Business events, users, lists and
 * inventory checks are written with DataContractJsonSerializer. The JSON is then parsed with
 * System.Text.Json to gather every member name at any depth, so the tests can assert which members
 * travel and which stay local. The request and response envelopes go through XmlSerializer into an
 * XDocument, which a test may edit before it is read back. Builder methods give each XML test new,
 * fully filled envelopes on every call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;
using System.Xml.Serialization;
using EraModels;
using Xunit;

namespace EraModels.Tests
{
    public class SerialisationTests
    {
        /// <summary>
        /// Members that no JSON here may hold; the business-event and inventory-check tests add
        /// their own derived members to this set before asserting none appear.
        /// </summary>
        static readonly string[] LocalOnly = { "Id", "IsSelected", "IsDirty" };

        static string ToJson<T>(T model)
        {
            // The serializer writes UTF-8 bytes, so the stream's whole buffer is decoded with the
            // same encoding to get the JSON text.
            var stream = new MemoryStream();
            new DataContractJsonSerializer(typeof(T)).WriteObject(stream, model);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        /// <summary>
        /// The reverse of ToJson: the text is encoded as UTF-8 again and read by a serializer built
        /// for the same type.
        /// </summary>
        static T FromJson<T>(string json) =>
            (T)new DataContractJsonSerializer(typeof(T)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));

        // Every member name in the JSON, at any depth.
        static HashSet<string> Names(string json)
        {
            var names = new HashSet<string>();
            // Walk recurses through object members and array items and adds nothing for plain
            // values. Because the result is a set, a name found at several depths counts once, so
            // a check cannot tell whether a name came from the root or from a nested item.
            void Walk(JsonElement element)
            {
                if (element.ValueKind == JsonValueKind.Object)
                    foreach (var member in element.EnumerateObject())
                    {
                        names.Add(member.Name);
                        Walk(member.Value);
                    }
                else if (element.ValueKind == JsonValueKind.Array)
                    foreach (var item in element.EnumerateArray()) Walk(item);
            }
            // The document is disposed as soon as the walk ends; the set holds only name strings,
            // so it stays usable after that.
            using (var document = JsonDocument.Parse(json)) Walk(document.RootElement);
            return names;
        }

        static T XmlRoundTrip<T>(T envelope, Action<XDocument> edit = null)
        {
            // Writing to a string and parsing it into an XDocument lets a test change the XML.
            // Reading through document.CreateReader then takes the edited tree, not the text first
            // written.
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, envelope);
            var document = XDocument.Parse(writer.ToString());
            // The edit is optional; with none, this is a plain write and read.
            edit?.Invoke(document);
            return (T)serializer.Deserialize(document.CreateReader());
        }

        [Fact]
        public void BusinessEventTravelsAsJsonWithoutLocalMembers()
        {
            // One event with a vehicle leg, a driver role and a charge exercises nested lists.
            // IsDirty and IsSelected are set to non-default values, so their absence shows they
            // were left out rather than just defaulted.
            var rental = new BusinessEvent
            {
                EventId = 42,
                Reference = "RA-42",
                EventStatusId = BusinessEvent.enumEventStatus.evStat_Open,
                DateTimeOut = new DateTime(2026, 6, 1, 9, 0, 0),
                IsDirty = true,
                VEList = new List<VehicleEvent> { new VehicleEvent { VehicleEventId = 3, FuelOut = 6m, IsSelected = true } },
                RRList = new List<RentalRole> { new RentalRole { RoleType = RentalRole.enumRoleType.roleType_Driver, Renter = new RentingEntity { PrincipalName = "Smith", FirstName = "Ann" } } },
                ChargeList = new List<Charge> { new Charge { ChargeId = 1, Amount = 100m, AmountPaid = 30m, DisplayAmountNet = "80", DisplayAmountTax = "20" } }
            };

            var json = ToJson(rental);
            var names = Names(json);
            // Subset only needs each name somewhere in the JSON; PrincipalName comes from the
            // nested renter and FuelOut from the leg.
            Assert.Subset(names, new HashSet<string> { "EventId", "Reference", "DateTimeOut", "VEList", "FuelOut", "RRList", "Renter", "PrincipalName", "ChargeList", "Amount", "AmountPaid", "DisplayAmountNet" });
            Assert.Empty(names.Intersect(LocalOnly.Concat(new[] { "Balance", "DisplayAmount", "DisplayAmountPaid", "DisplayBalance" })));

            var back = FromJson<BusinessEvent>(json);
            Assert.Equal("RA-42", back.Reference);
            Assert.Equal(BusinessEvent.enumEventStatus.evStat_Open, back.EventStatusId);
            Assert.Equal(rental.DateTimeOut, back.DateTimeOut);
            Assert.Equal(6m, back.VEList[0].FuelOut);
            // DisplayOrder still reads 1 for the driver role once the event has been read back.
            Assert.Equal(1, back.RRList[0].DisplayOrder);
            Assert.Equal("Smith, Ann", back.RRList[0].Renter.FullName());
            // Balance is absent from the JSON yet reads 70, which is Amount 100 minus AmountPaid
            // 30, so it is worked out on the reading side.
            Assert.Equal(70m, back.ChargeList[0].Balance);
            // Id is kept out of the JSON, so the event read back is expected to carry an Id
            // different from the original's.
            Assert.NotEqual(rental.Id, back.Id);
        }

        [Fact]
        public void NullTextsReadBackFromJson()
        {
            // Every text member is given as an explicit JSON null at each depth, down to the
            // vehicle's damage list and the check's items. The test expects each to read back as
            // null, with no exception and no substituted value.
            var rental = FromJson<BusinessEvent>("{\"Comment\":null,\"VEList\":[{\"Comment\":null,\"Lot\":null,\"Vehicle\":{\"Colour\":null,\"DamageList\":[{\"Comment\":null}]}}]}");
            var check = FromJson<InventoryCheck>("{\"Items\":[{\"TagCode\":null,\"ItemCode\":null,\"PrimaryDescription\":null,\"SubDescription\":null,\"Colour\":null,\"Comment\":null}]}");

            var leg = rental.VEList.Single();
            Assert.All(new[] { rental.Comment, leg.Comment, leg.Lot, leg.Vehicle.Colour, leg.Vehicle.DamageList.Single().Comment }, Assert.Null);
            var item = check.Items.Single();
            Assert.All(new[] { item.TagCode, item.ItemCode, item.PrimaryDescription, item.SubDescription, item.Colour, item.Comment }, Assert.Null);
        }

        [Fact]
        public void UserTravelsAsJsonWithoutRememberMe()
        {
            // RememberMe is set true, so reading it back as false shows it was not written; the
            // expiry has UTC kind.
            var user = new User { UserName = "ann", RememberMe = true, AuthToken = new AuthToken { Token = "t0k", Expiry = new DateTime(2026, 12, 31, 23, 0, 0, DateTimeKind.Utc) } };

            var json = ToJson(user);
            Assert.DoesNotContain("RememberMe", Names(json));

            var back = FromJson<User>(json);
            Assert.Equal("ann", back.UserName);
            Assert.False(back.RememberMe);
            Assert.Equal("t0k", back.AuthToken.Token);
            // DateTime equality compares ticks only, so this checks the instant survives, whatever
            // kind it is read back with.
            Assert.Equal(user.AuthToken.Expiry, back.AuthToken.Expiry);
        }

        [Fact]
        public void EraListTravelsAsJsonWithoutItsCallStatus()
        {
            var list = new EraList { ListTypeId = EraList.enumListType.ltDamageList, EraListItems = new List<EraListItem> { new EraListItem { Code = "SCR", Description = "Scratch", Order = 2 } } };
            // The auxiliary value goes in through a setter method, and the test expects the getter
            // to return it after the round trip.
            list.EraListItems[0].SetAuxiliaryProperty("Colour", "#FF0000");

            var json = ToJson(list);
            Assert.DoesNotContain("CallStatus", Names(json));

            var back = FromJson<EraList>(json);
            Assert.Equal(EraList.enumListType.ltDamageList, back.ListTypeId);
            Assert.Equal("Scratch", back.EraListItems[0].Description);
            Assert.Equal("#FF0000", back.EraListItems[0].GetAuxiliaryProperty("Colour"));
        }

        [Fact]
        public void InventoryCheckLeavesItsColourAndCountsOutOfJson()
        {
            var check = new InventoryCheck { StatusId = InventoryCheck.enumICStatus.icStatus_Open, Items = new List<InventoryCheckItem> { new InventoryCheckItem { ItemCode = "AB12 CDE" } } };
            // The refresh runs before writing, so any derived colour and count values are already
            // set; the test still expects none of them in the JSON.
            check.RefreshDerivedProperties();

            var names = Names(ToJson(check));

            Assert.Contains("ItemCode", names);
            Assert.Empty(names.Intersect(LocalOnly.Concat(new[] { "StatusColour", "ItemCount_Total", "ItemCount_Checked", "ItemCount_Unchecked", "ItemCount_CheckedCommitted", "ItemCount_CheckedUncommitted" })));
        }

        /// <summary>
        /// Returns a new object on each call, so the request's two payloads get separate instances.
        /// </summary>
        static OTA_POS Pos() => new OTA_POS { Source = new OTA_Source { ISOCountry = "GB", ISOCurrency = "GBP" } };

        static OTA_Customer Customer() => new OTA_Customer
        {
            Primary = new OTA_Primary
            {
                PersonName = new OTA_PersonName { GivenName = "Ann", Surname = "Smith" },
                BirthDate = new DateTime(1990, 4, 2),
                Documents = new List<OTA_Document> { new OTA_Document { DocID = "D123", ExpireDate = new DateTime(2030, 1, 1) } }
            }
        };

        [Fact]
        public void RequestWithEachPayloadTravelsAsXml()
        {
            var pickUp = new DateTime(2026, 7, 1, 9, 0, 0);
            // Every payload is filled even though RequestType names only one, so the round trip
            // has to keep them all.
            var request = new OTA_Request
            {
                RequestType = OTA_Request.enumRequestType.reqType_VehRes,
                OTA_VehAvailRateRQ = new OTA_VehAvailRateRQ
                {
                    POS = Pos(),
                    VehAvailRQCore = new OTA_VehAvailRQCore
                    {
                        VehRentalCore = new OTA_VehRentalCore { PickUpDateTime = pickUp, PickUpLocation = new OTA_Location { LocationCode = "LBA" } },
                        VehPrefs = new List<OTA_VehPref> { new OTA_VehPref { Code = "CDMR" } }
                    }
                },
                OTA_VehResRQ = new OTA_VehResRQ
                {
                    POS = Pos(),
                    VehResRQCore = new OTA_VehResRQCore { Status = "Book", Customer = Customer() },
                    VehResRQInfo = new OTA_VehResRQInfo { CoveragePrefs = new List<OTA_CoveragePref> { new OTA_CoveragePref { CoverageType = "CDW" } } }
                },
                OTA_VehModifyRQ = new OTA_VehModifyRQ
                {
                    UniqueID = new OTA_UniqueID { UniqueID = "R-9", Type = "14" },
                    VehModifyRQCore = new OTA_VehModifyRQCore { Status = "Modify", VehPref = new OTA_VehPref { Code = "IDMR" } }
                },
                OTA_VehCancelRQ = new OTA_VehCancelRQ { VehCancelRQCore = new OTA_VehCancelRQCore { UniqueID = new OTA_UniqueID { UniqueID = "R-10" } } },
                OTA_VehRetResRQ = new OTA_VehRetResRQ { VehRetResRQCore = new OTA_VehRetResRQCore { UniqueID = new OTA_UniqueID { UniqueID = "R-11" } } }
            };

            var back = XmlRoundTrip(request);

            Assert.Equal(OTA_Request.enumRequestType.reqType_VehRes, back.RequestType);
            var core = back.OTA_VehAvailRateRQ.VehAvailRQCore;
            Assert.Equal("GB", back.OTA_VehAvailRateRQ.POS.Source.ISOCountry);
            // PickUpDateTime is nullable, so Value is read; comparing Ticks checks the time to the
            // tick.
            Assert.Equal(pickUp.Ticks, core.VehRentalCore.PickUpDateTime.Value.Ticks);
            Assert.Equal("LBA", core.VehRentalCore.PickUpLocation.LocationCode);
            Assert.Equal("CDMR", core.VehPrefs.Single().Code);
            Assert.Equal("Smith", back.OTA_VehResRQ.VehResRQCore.Customer.Primary.PersonName.Surname);
            Assert.Equal(new DateTime(1990, 4, 2), back.OTA_VehResRQ.VehResRQCore.Customer.Primary.BirthDate);
            Assert.Equal("D123", back.OTA_VehResRQ.VehResRQCore.Customer.Primary.Documents.Single().DocID);
            Assert.Equal("CDW", back.OTA_VehResRQ.VehResRQInfo.CoveragePrefs.Single().CoverageType);
            Assert.Equal("R-9", back.OTA_VehModifyRQ.UniqueID.UniqueID);
            Assert.Equal("IDMR", back.OTA_VehModifyRQ.VehModifyRQCore.VehPref.Code);
            Assert.Equal("R-10", back.OTA_VehCancelRQ.VehCancelRQCore.UniqueID.UniqueID);
            Assert.Equal("R-11", back.OTA_VehRetResRQ.VehRetResRQCore.UniqueID.UniqueID);
        }

        static OTA_VehReservation Reservation(string confirmation) => new OTA_VehReservation
        {
            ReservationStatus = "Confirmed",
            Customer = Customer(),
            VehSegmentCore = new OTA_VehSegmentCore
            {
                ConfID = new OTA_ConfID { ConfID = confirmation },
                Vehicle = new OTA_Vehicle { Code = "CDMR", Doors = 5 },
                TotalCharge = new OTA_TotalCharge { EstimatedTotalAmount = 199.5m, CurrencyCode = "GBP" }
            }
        };

        /// <summary>
        /// The reservation and retrieve replies get different confirmation ids, so a mix-up between
        /// them would show. The modify reply carries an error and its Success is never set.
        /// </summary>
        static OTA_Response Response() => new OTA_Response
        {
            CallStatus = new CallStatus { Code = CallStatus.enumCallStatus.csStatus_Invalid },
            OTA_VehAvailRateRS = new OTA_VehAvailRateRS
            {
                Success = true,
                VehAvailRSCore = new OTA_VehAvailRSCore
                {
                    VehVendorAvails = new List<OTA_VehVendorAvail>
                    {
                        new OTA_VehVendorAvail
                        {
                            VehAvails = new List<OTA_VehAvail>
                            {
                                new OTA_VehAvail
                                {
                                    VehAvailCore = new OTA_VehAvailCore
                                    {
                                        Vehicle = new OTA_Vehicle { Code = "EDMR", VehType = new OTA_VehType { VehicleCategory = OTA_VehType.enumVehCategory.vehCat_Passenger } },
                                        RentalRate = new OTA_RentalRate { VehCharges = new List<OTA_Charge> { new OTA_Charge { Amount = 45.25m, Description = "Daily" } } }
                                    }
                                }
                            }
                        }
                    }
                }
            },
            OTA_VehResRS = new OTA_VehResRS { Success = true, VehResRSCore = new OTA_VehResRSCore { VehReservation = Reservation("C-1") } },
            OTA_VehModifyRS = new OTA_VehModifyRS { Errors = new List<OTA_Error> { new OTA_Error { Code = 95, ShortText = "Booking locked" } } },
            OTA_VehCancelRS = new OTA_VehCancelRS { Success = true, VehCancelRSCore = new OTA_VehCancelRSCore { CancelStatus = "Cancelled", UniqueID = new OTA_UniqueID { UniqueID = "C-3" } } },
            OTA_VehRetResRS = new OTA_VehRetResRS { Success = true, VehRetResRSCore = new OTA_VehRetResRSCore { VehReservation = Reservation("C-4") } }
        };

        [Fact]
        public void ResponseWithEachReplyTravelsAsXml()
        {
            var back = XmlRoundTrip(Response());

            Assert.Equal(CallStatus.enumCallStatus.csStatus_Invalid, back.CallStatus.Code);
            var offer = back.OTA_VehAvailRateRS.VehAvailRSCore.VehVendorAvails.Single().VehAvails.Single().VehAvailCore;
            Assert.Equal(OTA_VehType.enumVehCategory.vehCat_Passenger, offer.Vehicle.VehType.VehicleCategory);
            Assert.Equal(45.25m, offer.RentalRate.VehCharges.Single().Amount);
            var reservation = back.OTA_VehResRS.VehResRSCore.VehReservation;
            Assert.Equal("C-1", reservation.VehSegmentCore.ConfID.ConfID);
            Assert.Equal("Ann", reservation.Customer.Primary.PersonName.GivenName);
            // Doors is a short, so the expected value is cast to match.
            Assert.Equal((short)5, reservation.VehSegmentCore.Vehicle.Doors);
            Assert.Equal(199.5m, reservation.VehSegmentCore.TotalCharge.EstimatedTotalAmount);
            Assert.Equal("Booking locked", back.OTA_VehModifyRS.Errors.Single().ShortText);
            Assert.Equal(95, back.OTA_VehModifyRS.Errors.Single().Code);
            Assert.Equal("Cancelled", back.OTA_VehCancelRS.VehCancelRSCore.CancelStatus);
            Assert.Equal("C-4", back.OTA_VehRetResRS.VehRetResRSCore.VehReservation.VehSegmentCore.ConfID.ConfID);
            // Each reply keeps the Success it was given; the modify reply, never set, reads false.
            Assert.True(back.OTA_VehAvailRateRS.Success);
            Assert.True(back.OTA_VehResRS.Success);
            Assert.False(back.OTA_VehModifyRS.Success);
            Assert.True(back.OTA_VehCancelRS.Success);
            Assert.True(back.OTA_VehRetResRS.Success);
        }

        [Theory]
        [InlineData(false)] // each reply given Success = false
        [InlineData(true)]  // no Success element at all
        public void FailedRepliesReadBackAsFailed(bool dropSuccessElements)
        {
            // Response builds a new envelope on each call, so setting its flags here touches no
            // other test.
            var failed = Response();
            // When the elements stay, each reply's Success is set false. Otherwise the flags stay
            // as built and the edit below strips them from the XML.
            if (!dropSuccessElements)
                failed.OTA_VehAvailRateRS.Success = failed.OTA_VehResRS.Success = failed.OTA_VehModifyRS.Success = failed.OTA_VehCancelRS.Success = failed.OTA_VehRetResRS.Success = false;

            // Descendants matches elements named Success, with no namespace, at any depth, so each
            // reply loses its flag before reading.
            var back = XmlRoundTrip(failed, document => { if (dropSuccessElements) document.Descendants("Success").Remove(); });

            // Both an explicit false and a missing element are expected to read back as false.
            Assert.False(back.OTA_VehAvailRateRS.Success);
            Assert.False(back.OTA_VehResRS.Success);
            Assert.False(back.OTA_VehModifyRS.Success);
            Assert.False(back.OTA_VehCancelRS.Success);
            Assert.False(back.OTA_VehRetResRS.Success);
        }
    }
}
