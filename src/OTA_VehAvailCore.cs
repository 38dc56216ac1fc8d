/*
 * Describes one available vehicle offer: a status string, the vehicle, its rental rate, totals and
 * discount, plus lists of priced equipment and fees. Each property is a plain field behind
 * SetProperty, and nothing is derived.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehAvailCore : BaseDataObject
    {
        string _status = string.Empty;
        /// <summary>
        /// Every reference and list field here starts null; only Status has a default, the empty
        /// string.
        /// </summary>
        OTA_Vehicle _vehicle;
        OTA_RentalRate _rentalRate;
        OTA_TotalCharge _totalCharge;
        OTA_Discount _discount;
        /// <summary>
        /// The getters return the list instance itself, so adding to PricedEquips or Fees changes
        /// it in place without going through the setter.
        /// </summary>
        List<OTA_PricedEquip> _pricedEquips;
        List<OTA_Fee> _fees;

        public string Status
        {
            get { return _status; }
            set { SetProperty<string>(ref _status, value); }
        }

        public OTA_Vehicle Vehicle
        {
            get { return _vehicle; }
            set { SetProperty<OTA_Vehicle>(ref _vehicle, value); }
        }

        public OTA_RentalRate RentalRate
        {
            get { return _rentalRate; }
            set { SetProperty<OTA_RentalRate>(ref _rentalRate, value); }
        }

        public OTA_TotalCharge TotalCharge
        {
            get { return _totalCharge; }
            set { SetProperty<OTA_TotalCharge>(ref _totalCharge, value); }
        }

        public OTA_Discount Discount
        {
            get { return _discount; }
            set { SetProperty<OTA_Discount>(ref _discount, value); }
        }

        public List<OTA_PricedEquip> PricedEquips
        {
            get { return _pricedEquips; }
            set { SetProperty<List<OTA_PricedEquip>>(ref _pricedEquips, value); }
        }

        public List<OTA_Fee> Fees
        {
            get { return _fees; }
            set { SetProperty<List<OTA_Fee>>(ref _fees, value); }
        }

    }
}
