/*
 * Wraps the native encrypt and decrypt calls with a fixed encryption kind and a key built from a
 * constant ASCII string. The byte methods pass null through and give an output buffer the same
 * length as the input. The string methods convert the text to UTF-8 and encrypt it, then store the
 * ciphertext as Base64; decryption reverses these steps.
 */
using System;
using System.Text;

namespace MyApplication
{
    /// <summary>
    /// Encrypts course texts and blobs through core.dll with the fixed program key
    /// </summary>
    internal static class CryptoClass
    {
        /// <summary>
        /// The kind selector passed to every native call; encryption and decryption must use the
        /// same value.
        /// </summary>
        private const int encryptingKind = 1;
        private static readonly byte[] programKey = Encoding.ASCII.GetBytes("AlriRa.MemoAccelerator.CourseKey");

        internal static byte[] EncryptBytes(byte[] data)
        {
            if (data == null)
            {
                return null;
            }
            // The native call writes into a buffer the same size as the input.
            byte[] result = new byte[data.Length];
            NativeMethods._encrypt(data, data.Length, result, encryptingKind, programKey, programKey.Length);
            return result;
        }

        internal static byte[] DecryptBytes(byte[] data)
        {
            if (data == null)
            {
                return null;
            }
            byte[] result = new byte[data.Length];
            NativeMethods._decrypt(data, data.Length, result, encryptingKind, programKey, programKey.Length);
            return result;
        }

        internal static string EncryptString(string text)
        {
            // Null text is treated as empty. The encrypted UTF-8 bytes become Base64 so that the
            // result can be stored as a string.
            return Convert.ToBase64String(EncryptBytes(Encoding.UTF8.GetBytes(text ?? "")));
        }

        internal static string DecryptString(string cipherText)
        {
            // Reverses EncryptString: Base64 decode, then decrypt, then UTF-8 decode.
            return Encoding.UTF8.GetString(DecryptBytes(Convert.FromBase64String(cipherText ?? "")));
        }
    }
}
