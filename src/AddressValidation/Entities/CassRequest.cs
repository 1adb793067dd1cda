/*
 * Immutable request carrying only the city to look up.
 */
namespace DataMatch.AddressVerification.Entities
{
    public class CassRequest
    {
        public CassRequest(string city)
        {
            City = city;
        }

        public string City { get; }
    }
}
