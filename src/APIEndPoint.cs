namespace EraModels
{
    /// <summary>
    /// A named action paired with an HTTP verb. Both are plain strings with no checks.
    /// </summary>
    public class APIEndPoint
    {
        /// <summary>
        /// The name of the end point
        /// </summary>
        public string Name                                      { get; set; }
        /// <summary>
        /// The verb to be used with this end point.  i.e. POST,GET,HEAD
        /// </summary>
        public string Verb                                      { get; set; }

        public APIEndPoint() { }
    }
}
