/*
 * Holds the core of a reservation segment: a ConfID, rental times and locations, the vehicle, the
 * rental rate, the total charge, and lists of priced equipment and fees. Every member starts null
 * and is stored through the inherited SetProperty, so each must be checked before use.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehSegmentCore : BaseDataObject
    {
        // PUBLIC PROPERTIES
        private OTA_ConfID _confID = null;
        public OTA_ConfID ConfID
        {
            get { return _confID; }
            set { SetProperty(ref _confID, value); }
        }
        /// <summary>
        /// Reuses the rental-core type from the request. Its pick-up and return times therefore get
        /// the same MinValue-to-null mapping and Utc relabelling when they are set.
        /// </summary>
        private OTA_VehRentalCore _vehRentalCore = null;
        public OTA_VehRentalCore VehRentalCore
        {
            get { return _vehRentalCore; }
            set { SetProperty(ref _vehRentalCore, value); }
        }
        private OTA_Vehicle _vehicle = null;
        public OTA_Vehicle Vehicle
        {
            get { return _vehicle; }
            set { SetProperty(ref _vehicle, value); }
        }
        private OTA_RentalRate _rentalRate = null;
        public OTA_RentalRate RentalRate
        {
            get { return _rentalRate; }
            set { SetProperty(ref _rentalRate, value); }
        }
        private OTA_TotalCharge _totalCharge = null;
        public OTA_TotalCharge TotalCharge
        {
            get { return _totalCharge; }
            set { SetProperty(ref _totalCharge, value); }
        }
        private List<OTA_PricedEquip> _pricedEquips = null;
        public List<OTA_PricedEquip> PricedEquips
        {
            get { return _pricedEquips; }
            set { SetProperty(ref _pricedEquips, value); }
        }
        private List<OTA_Fee> _fees = null;
        public List<OTA_Fee> Fees
        {
            get { return _fees; }
            set { SetProperty(ref _fees, value); }
        }
    }
}
