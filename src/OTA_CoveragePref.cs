using System;

namespace EraModels
{
	/// <summary>
	/// Holds a single coverage type code used in vehicle rental preferences.
	/// </summary>
	public class OTA_CoveragePref : BaseDataObject
	{
		#region Properties

		private string _coverageType = string.Empty;

		/// <summary>
		/// Type of coverage desired for a vehicle rental
		/// </summary>
		public string CoverageType { get { return _coverageType; } set { SetProperty(ref _coverageType, value); } }

		#endregion
	}
}
