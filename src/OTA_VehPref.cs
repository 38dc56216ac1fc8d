/*
 * Describes a vehicle preference by code and code context, plus optional type and make-model
 * details, each stored through the inherited SetProperty.
 */
namespace EraModels
{
    public class OTA_VehPref : BaseDataObject
    {
        /// <summary>
        /// Unlike most string fields in these models, both codes start as null rather than empty,
        /// so callers must handle null.
        /// </summary>
        private string _code = null;
        private string _codeContext = null;

        // PUBLIC PROPERTIES
        public string Code
        {
            get { return _code; }
            set { SetProperty(ref _code, value); }
        }

        public string CodeContext
        {
            get { return _codeContext; }
            set { SetProperty(ref _codeContext, value); }
        }

        private OTA_VehType _vehType = null;
        public OTA_VehType VehType
        {
            get { return _vehType; }
            set { SetProperty(ref _vehType, value); }
        }

        private OTA_VehMakeModel _vehMakeModel = null;
        public OTA_VehMakeModel VehMakeModel
        {
            get { return _vehMakeModel; }
            set { SetProperty(ref _vehMakeModel, value); }
        }
    }
}
