using UnityEngine;
using System.Text;
using System.IO;
using System.Security.Cryptography;

public static class HashFunction
{
    public static string Md5Hash(string input)
    {
        // Convert the input string to a byte array and compute the hash.

        MD5 md5Hasher = MD5.Create();

        byte[] data = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(input));

        // Create a new Stringbuilder to collect the bytes
        // and create a string.
        StringBuilder sBuilder = new StringBuilder();

        // Loop through each byte of the hashed data 
        // and format each one as a hexadecimal string.
        for (int i = 0; i < data.Length; i++)
        {
            // "x2" gives two lowercase hex digits per byte, so the 16-byte MD5 always becomes a
            // 32-character string.
            sBuilder.Append(data[i].ToString("x2"));
        }

        // Return the hexadecimal string.
        return sBuilder.ToString();
    }

    /// <summary>
    /// Seed-driven djb2. The ulong arithmetic wraps on overflow in the default unchecked context.
    /// For example, key 0 with bytes {1, 2} gives 0*33+1 = 1, then 1*33+2 = 35.
    /// </summary>
    public static ulong djb2Hash(byte[] buff, ulong key)
    {
        ulong hash = key;
        int i, len = buff.Length;

        for (i = 0; i < len; i++)
        {
            int code = buff[i];
            hash = ((hash << 5) + hash) + (ulong)code; /* hash * 33 + c */
        }

        return hash;
    }
}
