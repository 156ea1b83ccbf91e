using System;
using System.IO;
using System.Security.Cryptography;

namespace Medusa.Services
{
    public static class HashService
    {
        /// <summary>
        /// The SHA-1 of the file's bytes, as lowercase hex.
        /// </summary>
        public static string GetSHA1Hash(string file)
        {
            return Convert.ToHexStringLower(SHA1.HashData(File.ReadAllBytes(file)));
        }
    }
}
