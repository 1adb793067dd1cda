/*
 * Saves and reads ContactInfo rows in a local SQLite file through Dapper. Each method opens its
 * own connection via Open, which first creates the Contacts table if it is missing, so callers
 * need no setup step.
 */
using System.Collections.Generic;
using AddressValidation.DataLayer.Entities;
using Dapper;
using Microsoft.Data.Sqlite;

namespace AddressValidation.DataLayer
{
    public static class ContactDbManager
    {
        private static SqliteConnection Open()
        {
            var connection = new SqliteConnection("Data Source=contacts.db");
            connection.Execute("CREATE TABLE IF NOT EXISTS Contacts (FirstName TEXT, LastName TEXT, Email TEXT, Phone TEXT, " +
                "Address1 TEXT, Address2 TEXT, City TEXT, State TEXT, Zip TEXT, Country TEXT, Custom1 TEXT, Custom2 TEXT, " +
                "IsDuplicate INTEGER, IsVerified INTEGER)");
            return connection;
        }

        public static void AddContact(ContactInfo contact)
        {
            using var connection = Open();
            // The VALUES list is positional, so it must keep the table's column order; Dapper
            // fills each @Name from the ContactInfo property of that name.
            connection.Execute("INSERT INTO Contacts VALUES (@FirstName, @LastName, @Email, @Phone, @Address1, @Address2, " +
                "@City, @State, @Zip, @Country, @Custom1, @Custom2, @IsDuplicate, @IsVerified)", contact);
        }

        public static List<ContactInfo> GetContacts()
        {
            using var connection = Open();
            // Ordering by rowid returns contacts in the order they were inserted.
            return connection.Query<ContactInfo>("SELECT * FROM Contacts ORDER BY rowid").AsList();
        }
    }
}
