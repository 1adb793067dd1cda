/*
 * Two MSTest cases call the address-suggestion lookup on a manager that CassManagerFactory builds
 * for CassManagerTypes.Base. The first passes a CassRequest wrapping a city name and checks the
 * typed result. The second passes the bare city string and checks the text it gets back.
 */
using DataMatch.AddressVerification;
using DataMatch.AddressVerification.Contracts;
using DataMatch.AddressVerification.Entities;
using DataMatch.AddressVerification.Enums;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace AddressValidationTests
{
    [TestClass]
    public class AddressVerificationTests
    {
        [TestMethod]
        public void TestAddressSuggestions()
        {
            const string city = "Boston";
            var manager = CassManagerFactory.Create(CassManagerTypes.Base);
            var data = new CassRequest(city);

            var response = manager.GetAddressSuggestions(data);

            // Passes only when the Responses array holds at least one suggestion for the city.
            Assert.IsTrue(response.Responses.Length > 0);
        }

        [TestMethod]
        public void TestAddressSuggestionsJson()
        {
            const string city = "Boston";
            var manager = CassManagerFactory.Create(CassManagerTypes.Base);

            var response = manager.GetAddressSuggestions(city);

            // Only the presence of text is checked, not its content.
            Assert.IsFalse(string.IsNullOrEmpty(response));
        }
    }
}
