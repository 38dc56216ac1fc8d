/*
 * Pins the display texts of the note, action, fuel, vehicle type and vehicle event enums to exact
 * strings. For a value outside the enum, the note and fuel type texts give an empty string, the
 * vehicle type and event type texts give "Unknown", and the action text gives "<unknown>". Anyone
 * editing one of these mappings must keep its own fallback. The action test also checks that
 * assigning an action updates its mobile action, and the fuel-level test pins where each eighth
 * starts.
 */
using EraModels;
using Xunit;
using Action = EraModels.SmartRentAction.enumSmartRentAction;
using EventType = EraModels.VehicleEvent.enumVehEventType;
using Fuel = EraModels.Vehicle.enumVehFuelType;
using MobileAction = EraModels.SmartRentAction.enumMobileAction;

namespace EraModels.Tests
{
    public class DescriptionTests
    {
        /// <summary>
        /// The cast 3 is expected to give an empty string.
        /// </summary>
        [Theory]
        [InlineData(Note.enumNoteEntityType.ntEntityType_Unknown, "Unknown")]
        [InlineData(Note.enumNoteEntityType.ntEntityType_Rental, "Rental")]
        [InlineData(Note.enumNoteEntityType.ntEntityType_Customer, "Customer")]
        [InlineData(Note.enumNoteEntityType.ntEntityType_Vehicle, "Vehicle")]
        [InlineData((Note.enumNoteEntityType)3, "")]
        public void NoteEntityTypeDescriptionNamesEachEntity(Note.enumNoteEntityType entityType, string expected)
        {
            Assert.Equal(expected, new Note { NoteEntityTypeId = entityType }.NoteEntityTypeDescription());
        }

        /// <summary>
        /// NoteTypeDescription is a property: with no stored text, its getter derives the text from
        /// NoteTypeId.
        /// </summary>
        [Theory]
        [InlineData(Note.enumNoteType.ntType_Unknown, "Unknown")]
        [InlineData(Note.enumNoteType.ntType_General, "General")]
        [InlineData(Note.enumNoteType.ntType_ActionRequired, "Action Required")]
        [InlineData(Note.enumNoteType.ntType_ReservationRequest, "Reservation Request")]
        [InlineData((Note.enumNoteType)8, "")]
        public void NoteTypeDescriptionFallsBackToTheTypeText(Note.enumNoteType noteType, string expected)
        {
            Assert.Equal(expected, new Note { NoteTypeId = noteType }.NoteTypeDescription);
        }

        [Fact]
        public void NoteTypeDescriptionGivesStoredTextFirst()
        {
            // Stored text takes priority over the type's own name.
            var note = new Note { NoteTypeId = Note.enumNoteType.ntType_General, NoteTypeDescription = "Damage report" };
            Assert.Equal("Damage report", note.NoteTypeDescription);

            // An empty string counts as nothing stored, so the getter falls back to the type text
            // again.
            note.NoteTypeDescription = string.Empty;
            Assert.Equal("General", note.NoteTypeDescription);
        }

        /// <summary>
        /// Each row gives an action, the mobile action its setter must derive, its text and whether
        /// it takes a photo. Only the two scans take a photo.
        /// </summary>
        [Theory]
        [InlineData(Action.sraAction_Unknown, MobileAction.mobAction_Unknown, "<unknown>", false)]
        [InlineData(Action.sraAction_RASignOff, MobileAction.mobAction_Retrieve, "RA sign off", false)]
        [InlineData(Action.sraAction_DrivingLicenceScan, MobileAction.mobAction_Photos, "Driving Licence scan", true)]
        [InlineData(Action.sraAction_PassportScan, MobileAction.mobAction_Photos, "Passport scan", true)]
        [InlineData((Action)6, MobileAction.mobAction_Unknown, "<unknown>", false)]
        public void SmartRentActionSetsMobileActionAndDescribesItself(Action action, MobileAction mobileAction, string description, bool hasPhoto)
        {
            // Starting from RA sign-off first gives MobileAction a non-default value. The rows
            // expecting mobAction_Unknown therefore show that the setter resets it rather than
            // keeping the old one.
            var step = new SmartRentAction { ActionId = Action.sraAction_RASignOff };
            step.ActionId = action;

            Assert.Equal(mobileAction, step.MobileAction);
            Assert.Equal(description, step.ActionDescription());
            Assert.Equal(hasPhoto, step.HasPhoto());
            // HasVideo is false for every row, the scans included.
            Assert.False(step.HasVideo());
        }

        /// <summary>
        /// FuelTypeDescription is static and takes the enum directly; the cast 1 is expected to
        /// give an empty string.
        /// </summary>
        [Theory]
        [InlineData(Fuel.vFuelType_Unknown, "Unknown")]
        [InlineData(Fuel.vFuelType_Unleaded, "Unleaded")]
        [InlineData(Fuel.vFuelType_Diesel, "Diesel")]
        [InlineData(Fuel.vFuelType_PremiumUnleaded, "Premium Unleaded")]
        [InlineData(Fuel.vFuelType_Oil, "Oil")]
        [InlineData(Fuel.vFuelType_Electric, "Electric")]
        [InlineData((Fuel)1, "")]
        public void FuelTypeDescriptionNamesEachFuel(Fuel fuel, string expected)
        {
            Assert.Equal(expected, Vehicle.FuelTypeDescription(fuel));
        }

        /// <summary>
        /// Unlike the note and fuel type texts, a value outside the enum falls back to "Unknown"
        /// rather than an empty string.
        /// </summary>
        [Theory]
        [InlineData(VehicleType.enumVehicleType.vehType_Car, "Car")]
        [InlineData(VehicleType.enumVehicleType.vehType_Van, "Van")]
        [InlineData((VehicleType.enumVehicleType)0, "Unknown")]
        public void VehicleTypeDescriptionNamesEachType(VehicleType.enumVehicleType type, string expected)
        {
            Assert.Equal(expected, new VehicleType { VehicleTypeId = type }.Description);
        }

        /// <summary>
        /// Levels are in eighths, and midpoints round up: 0.5 gives 1/8 and 2.5 gives 3/8. Banker's
        /// rounding, which sends 0.5 to 0 and 2.5 to 2, would fail these rows. Four eighths reads
        /// Half, eight reads Full, and anything below half an eighth reads Empty.
        /// </summary>
        [Theory]
        [InlineData("0.49", "Empty")]
        [InlineData("0.5", "1/8")]
        [InlineData("2.5", "3/8")]
        [InlineData("3.49", "3/8")]
        [InlineData("3.5", "Half")]
        [InlineData("4.49", "Half")]
        [InlineData("4.5", "5/8")]
        [InlineData("7.49", "7/8")]
        [InlineData("7.5", "Full")]
        public void FuelDescriptionMapsEighthsToText(string level, string expected)
        {
            // Parsing with the invariant culture keeps the point from being read as a group
            // separator on machines whose culture uses a decimal comma.
            Assert.Equal(expected, VehicleEvent.FuelDescription(decimal.Parse(level, System.Globalization.CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Spacing is not uniform: WriteOff has no space, and NRTStaffUseOther reads "NRT Staff
        /// Use". The cast 5 falls back to "Unknown".
        /// </summary>
        [Theory]
        [InlineData(EventType.evVEType_Unknown, "Unknown")]
        [InlineData(EventType.evVEType_Rental, "Rental")]
        [InlineData(EventType.evVEType_Open, "Open")]
        [InlineData(EventType.evVEType_Close, "Close")]
        [InlineData(EventType.evVEType_NoShow, "No Show")]
        [InlineData(EventType.evVEType_BankAdjustment, "Bank Adjustment")]
        [InlineData(EventType.evVEType_Quote, "Quote")]
        [InlineData(EventType.evVEType_Modify, "Modify")]
        [InlineData(EventType.evVEType_Delivery, "Delivery")]
        [InlineData(EventType.evVEType_Collection, "Collection")]
        [InlineData(EventType.evVEType_Valet, "Valet")]
        [InlineData(EventType.evVEType_OrderCallOff, "Order Call Off")]
        [InlineData(EventType.evVEType_NRT, "NRT")]
        [InlineData(EventType.evVEType_NRTStaffUseOther, "NRT Staff Use")]
        [InlineData(EventType.evVEType_Picked, "Picked")]
        [InlineData(EventType.evVEType_Defleeted, "Defleeted")]
        [InlineData(EventType.evVEType_Transporter, "Transporter")]
        [InlineData(EventType.evVEType_VehicleRejected, "Vehicle Rejected")]
        [InlineData(EventType.evVEType_Repair, "Repair")]
        [InlineData(EventType.evVEType_Maintenance, "Maintenance")]
        [InlineData(EventType.evVEType_OnSiteRepair, "On Site Repair")]
        [InlineData(EventType.evVEType_Stolen, "Stolen")]
        [InlineData(EventType.evVEType_Conversion, "Conversion")]
        [InlineData(EventType.evVEType_WriteOff, "WriteOff")]
        [InlineData(EventType.evVEType_Impounded, "Impounded")]
        [InlineData(EventType.evVEType_BlockedforDeFleet, "Blocked for DeFleet")]
        [InlineData(EventType.evVEType_BlockedforSale, "Blocked for Sale")]
        [InlineData(EventType.evVEType_Inspection, "Inspection")]
        [InlineData(EventType.evVEType_InspectionFail, "Inspection Fail")]
        [InlineData(EventType.evVEType_OffFleetCollection, "Off Fleet Collection")]
        [InlineData(EventType.evVEType_OnSystem, "On System")]
        [InlineData(EventType.evVEType_OffSystem, "Off System")]
        [InlineData(EventType.evVEType_TyreChange, "Tyre Change")]
        [InlineData(EventType.evVEType_Workshop, "Workshop")]
        [InlineData(EventType.evVEType_NRTShuttle, "NRT Shuttle")]
        [InlineData(EventType.evVEType_ServiceDelivery, "Service Delivery")]
        [InlineData(EventType.evVEType_ServiceReturn, "Service Return")]
        [InlineData(EventType.evVEType_Service, "Service")]
        [InlineData(EventType.evVEType_CARSPlusTransfer, "CARS+ Transfer")]
        [InlineData(EventType.evVEType_MaintDelivery, "Maintenance Delivery")]
        [InlineData(EventType.evVEType_MaintReturn, "Maintenance Return")]
        [InlineData(EventType.evVEType_RepairDelivery, "Repair Delivery")]
        [InlineData(EventType.evVEType_RepairReturn, "Repair Return")]
        [InlineData(EventType.evVEType_MissingMiles, "Missing Miles")]
        [InlineData(EventType.evVEType_Recall, "Recall")]
        [InlineData(EventType.evVEType_InRentalService, "In Rental Service")]
        [InlineData(EventType.evVEType_InRentalTyreChange, "In Rental Tyre Change")]
        [InlineData(EventType.evVEType_InRentalWindscreenRepair, "In Rental Windscreen Repair")]
        [InlineData((EventType)5, "Unknown")]
        public void EventTypeDescriptionNamesEachEventType(EventType eventType, string expected)
        {
            Assert.Equal(expected, new VehicleEvent { EventTypeId = eventType }.EventTypeDescription());
        }
    }
}
