/*
 * Holds a voucher as two identifier strings, the supplier's and its own, each starting empty and
 * stored through the inherited SetProperty.
 */
namespace EraModels
{
    public class OTA_Voucher : BaseDataObject
    {
        private string _supplierIdentifier = string.Empty;
        private string _identifier = string.Empty;

        // PUBLIC PROPERTIES
        public string SupplierIdentifier
        {
            get { return _supplierIdentifier; }
            set { SetProperty(ref _supplierIdentifier, value); }
        }

        public string Identifier
        {
            get { return _identifier; }
            set { SetProperty(ref _identifier, value); }
        }
    }
}
