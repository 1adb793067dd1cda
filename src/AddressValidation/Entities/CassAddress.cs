/*
 * One suggested address inside a CassResponse, filled from the service JSON by property name.
 */
namespace DataMatch.AddressVerification.Entities
{
    public class CassAddress
    {
        public string AddressMain { get; set; }
        public string AddressSecondary { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
    }
}
