/*
 * Contract for fetching a city's address suggestions, typed or as a raw string.
 */
using DataMatch.AddressVerification.Entities;

namespace DataMatch.AddressVerification.Contracts
{
    public interface ICassManager
    {
        CassResponse GetAddressSuggestions(CassRequest request);

        string GetAddressSuggestions(string city);
    }
}
