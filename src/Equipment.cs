/*
 * Holds one piece of equipment: a numeric id and a type id, a text identifier, and description and
 * detail text, all stored through SetProperty inherited via BaseDataObject.
 */
namespace EraModels
{
    public class Equipment : BaseDataObject
    {
        #region Enumerated values

        /// <summary>
        /// Codes are fixed explicitly from 0 for unknown to 6, so renumbering them would change the
        /// integer each status stands for.
        /// </summary>
        public enum enumEqStatus
        {
            eqStatus_Unknown    = 0,
            eqStatus_Returned   = 1,
            eqStatus_Missing    = 2,
            eqStatus_Broken     = 3,
            eqStatus_Damaged    = 4,
            eqStatus_Lost       = 5,
            eqStatus_Stolen     = 6
        }
        #endregion

        #region get/set Properties  -  JSON-serialisable only, no calculated properties
        private int _equipmentId;
        public int EquipmentId { get { return _equipmentId; } set { SetProperty(ref _equipmentId, value); } }
        private int _equipmentTypeId;
        public int EquipmentTypeId { get { return _equipmentTypeId; } set { SetProperty(ref _equipmentTypeId, value); } }
        /// <summary>
        /// Identifier is free text separate from the integer EquipmentId, and the two default
        /// independently: the text to empty, the id to zero.
        /// </summary>
        private string _identifier = string.Empty;
        public string Identifier { get { return _identifier; } set { SetProperty(ref _identifier, value); } }
        private string _description = string.Empty;
        public string Description { get { return _description; } set { SetProperty(ref _description, value); } }
        private string _detail = string.Empty;
        public string Detail { get { return _detail; } set { SetProperty(ref _detail, value); } }
        #endregion

        public Equipment() { }
    }
}
