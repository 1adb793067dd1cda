/*
 * One contact record as kept in the Contacts table; property names match the column names, which
 * ContactDbManager relies on both to bind insert parameters and to map query results back.
 */
namespace AddressValidation.DataLayer.Entities
{
    public class ContactInfo
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        /// <summary>
        /// The two flags are stored in INTEGER columns.
        /// </summary>
        public bool IsDuplicate { get; set; }
        public bool IsVerified { get; set; }
    }
}
