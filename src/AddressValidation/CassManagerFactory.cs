/*
 * Maps a CassManagerTypes value to an ICassManager, building a new BaseCassManager on each call
 * for Base.
 */
using System;
using DataMatch.AddressVerification.Contracts;
using DataMatch.AddressVerification.Enums;

namespace DataMatch.AddressVerification
{
    public static class CassManagerFactory
    {
        public static ICassManager Create(CassManagerTypes type)
        {
            switch (type)
            {
                case CassManagerTypes.Base:
                    return new BaseCassManager();
                // Any other value, including an undefined integer cast to the enum, throws.
                default:
                    throw new ArgumentOutOfRangeException(nameof(type));
            }
        }
    }
}
