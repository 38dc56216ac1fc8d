/*
 * Holds one age range record with an id, a description, an applied age and a sort order, each
 * stored through SetProperty inherited via BaseDataObject.
 */
namespace EraModels
{
    public class AgeRange : BaseDataObject
    {
        #region get/set Properties  -  JSON-serialisable only, no calculated properties
        /// <summary>
        /// The id and the applied age start at -1 until assigned, while Order starts at zero.
        /// </summary>
        private int _ageRangeId = -1;
        public int AgeRangeId { get { return _ageRangeId; } set { SetProperty(ref _ageRangeId, value); } }
        private string _description = string.Empty;
        public string Description { get { return _description; } set { SetProperty(ref _description, value); } }
        private int _ageApplied = -1;
        public int AgeApplied { get { return _ageApplied; } set { SetProperty(ref _ageApplied, value); } }
        private int _order;
        public int Order { get { return _order; } set { SetProperty(ref _order, value); } }
        #endregion

        public AgeRange() { }
    }
}
