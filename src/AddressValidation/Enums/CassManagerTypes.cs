/*
 * Chooses what CassManagerFactory builds; Base is the only member.
 */
namespace DataMatch.AddressVerification.Enums
{
    public enum CassManagerTypes
    {
        Base
    }
}
