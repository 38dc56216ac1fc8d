/*
 * Holds an optional list of priced coverages, null until set; the getter returns the list itself,
 * so in-place edits bypass the setter.
 */
using System.Collections.Generic;

namespace EraModels
{
    public class OTA_VehAvailInfo : BaseDataObject
    {
        List<OTA_PricedCoverage> _pricedCoverages;

        public List<OTA_PricedCoverage> PricedCoverages
        {
            get { return _pricedCoverages; }
            set { SetProperty<List<OTA_PricedCoverage>>(ref _pricedCoverages, value); }
        }

    }
}
