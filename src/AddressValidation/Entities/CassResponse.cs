/*
 * Service reply; Responses stays null when the JSON omits it.
 */
namespace DataMatch.AddressVerification.Entities
{
    public class CassResponse
    {
        public CassAddress[] Responses { get; set; }
    }
}
