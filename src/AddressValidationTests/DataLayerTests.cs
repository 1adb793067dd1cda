/*
 * One MSTest case links the address-suggestion lookup to the contact data layer. It takes the
 * first suggestion for a city and copies its address fields into a ContactInfo filled with fixed
 * contact values. It stores the record through ContactDbManager, then reads every contact back and
 * compares Address1 on the last one.
 */
using AddressValidation.DataLayer;
using AddressValidation.DataLayer.Entities;
using DataMatch.AddressVerification;
using DataMatch.AddressVerification.Contracts;
using DataMatch.AddressVerification.Entities;
using DataMatch.AddressVerification.Enums;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Linq;

namespace AddressValidationTests
{
    [TestClass]
    public class DataLayerTests
    {
        [TestMethod]
        public void TestInsertRecord()
        {
            const string city = "Boston";
            var manager = CassManagerFactory.Create(CassManagerTypes.Base);
            var data = new CassRequest(city);

            // Get address from Cass Manager
            var response = manager.GetAddressSuggestions(data);
            // If the lookup returns no suggestions, this index throws, and the test fails with an
            // exception rather than an assertion.
            var info = response.Responses[0];

            // Create record and insert
            var row = new ContactInfo
            {
                Address1 = info.AddressMain,
                Address2 = info.AddressSecondary,
                Country = info.Country,
                State = info.State,
                City = info.City,
                Zip = "12345",
                FirstName = "John",
                LastName = "Smith",
                Email = "john.smith@mail.example",
                Phone = "+1(555)010-00-00",
                Custom1 = "Custom text 1",
                Custom2 = "Custom text 2",
                IsDuplicate = false,
                IsVerified = false
            };

            ContactDbManager.AddContact(row);

            // Get contacts from db and check inserted value
            var contacts = ContactDbManager.GetContacts();
            // The check relies on the newly added row being the last element GetContacts returns.
            var inserted = contacts[contacts.Count - 1];

            // string.Equals compares ordinally, and two nulls count as equal, so an empty
            // AddressMain that round-trips as null still passes.
            Assert.IsTrue(string.Equals(row.Address1, inserted.Address1));
        }
    }
}
