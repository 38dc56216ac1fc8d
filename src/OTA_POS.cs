using System.Xml.Serialization;

namespace EraModels
{
	// Point of Sales Information

	/// <summary>
	/// PointOfSale (POS)
	/// </summary>
	public class OTA_POS : BaseDataObject
	{
		#region Properties

		/// <summary>
		/// Starts null; nothing here creates the Source.
		/// </summary>
		private OTA_Source _source;
		
		/// <summary>
		/// Source
		/// </summary>
		public OTA_Source Source { get { return _source; } set { SetProperty(ref _source, value); } }
		#endregion
	}
}
