/*
 * Declares generic Encrypt and Decrypt helpers for any SymmetricAlgorithm type that has a public
 * parameterless constructor.
 */
using System.Security.Cryptography;


namespace Allemex.Dodatki
{
    public class Szyfrowanie
    {
        public static string Encrypt<T>(string value) where T : SymmetricAlgorithm, new() => null;

        public static string Decrypt<T>(string text) where T : SymmetricAlgorithm, new() => null;
    }

}
