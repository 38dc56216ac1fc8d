using System.Collections.Generic;

namespace EraModels
{
    /// <summary>
    /// The identifiers to access the service correctly and gain access to the correct download of invoice data.
    /// </summary>
    public class APIAccessor
    {
        /// <summary>
        /// The key that is assigned to this client.  This will be an alphanumeric string of up to 100 centers.
        /// </summary>
        public string ClientID                                  { get; set; }
        /// <summary>
        /// The secret that is used to validate the user
        /// </summary>
        public string ClientSecret                              { get; set; }
        /// <summary>
        /// The ISO 3166-1 alpha-2 2 letter Country
        /// </summary>
        public string ISOCountry                                { get; set; }
        /// <summary>
        /// ISO 4217 alpha-3 3 letter currency code
        /// </summary>
        public string ISOCurrency                               { get; set; }
        /// <summary>
        /// The main location identifier that will be used to accept bookings on behalf of.
        /// </summary>
        public int BaseLocation                                 { get; set; }
        /// <summary>
        /// freetext entry to allow identification of the application or application suite that is using these identifiers.
        /// </summary>
        public string ClientApplication                         { get; set; }
        /// <summary>
        /// The URIs for the actions that will be permitted under this API Key.
        /// </summary>
        public List<APIEndPoint> EndPoints;

        /// <summary>
        /// EndPoints is a public field, not a property, and nothing here assigns it. It stays null
        /// until set.
        /// </summary>
        public APIAccessor() { }
    }
}
