/*
 * Names one equipment type and a requested count; Quantity is a plain int defaulting to 0, and its
 * setter does not reject negatives itself.
 */
namespace EraModels
{
    public class OTA_SpecialEquipPref : BaseDataObject
    {
        string _equipType = string.Empty;
        int _quantity;

        public string EquipType
        {
            get { return _equipType; }
            set { SetProperty<string>(ref _equipType, value); }
        }

        public int Quantity
        {
            get { return _quantity; }
            set { SetProperty<int>(ref _quantity, value); }
        }

    }
}
