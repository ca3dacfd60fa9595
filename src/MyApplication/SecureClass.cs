using System.Globalization;

namespace MyApplication
{
    /// <summary>
    /// Course protection: the cipher text stored with a published course
    /// </summary>
    internal static class SecureClass
    {
        /// <summary>
        /// Course elements are encrypted with the program key (CryptoClass); the cipher
        /// text written with the course is the course identifier encrypted the same way
        /// </summary>
        internal static string setInnerPassToCourseAndGetCipherText(int courseIdentifier)
        {
            return CryptoClass.EncryptString(courseIdentifier.ToString(CultureInfo.InvariantCulture));
        }
    }
}
