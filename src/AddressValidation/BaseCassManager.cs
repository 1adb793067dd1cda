/*
 * Fetches address suggestions for a city from an HTTP service and turns the JSON reply into a
 * CassResponse. The request overload passes its city to the string overload, which blocks until
 * the GET finishes.
 */
using System;
using System.Net.Http;
using System.Text.Json;
using DataMatch.AddressVerification.Contracts;
using DataMatch.AddressVerification.Entities;

namespace DataMatch.AddressVerification
{
    public class BaseCassManager : ICassManager
    {
        /// <summary>
        /// One static client is shared by every instance and call.
        /// </summary>
        private static readonly HttpClient Client = new HttpClient();

        public CassResponse GetAddressSuggestions(CassRequest request)
        {
            return JsonSerializer.Deserialize<CassResponse>(GetAddressSuggestions(request.City));
        }

        public string GetAddressSuggestions(string city)
        {
            // The URL is read on each call, with a localhost default; the escaped city is
            // appended, so "St Paul" becomes "?city=St%20Paul".
            var url = Environment.GetEnvironmentVariable("CASS_SERVICE_URL") ?? "http://localhost:5080/";
            return Client.GetStringAsync(url + "?city=" + Uri.EscapeDataString(city)).GetAwaiter().GetResult();
        }
    }
}
