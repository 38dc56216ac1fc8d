/*
 * Holds a make and model name, a code and a model year; ModelYear is an int defaulting to 0, so an
 * unset year cannot be told apart from an explicit 0.
 */
namespace EraModels
{
    public class OTA_VehMakeModel : BaseDataObject
    {
        string _name = string.Empty;
        int _modelYear;
        string _code = string.Empty;

        public string Name
        {
            get { return _name; }
            set { SetProperty<string>(ref _name, value); }
        }

        public int ModelYear
        {
            get { return _modelYear; }
            set { SetProperty<int>(ref _modelYear, value); }
        }

        public string Code
        {
            get { return _code; }
            set { SetProperty<string>(ref _code, value); }
        }

    }
}
