// Stand-in for Z.ExtensionMethods, which NuGet does not serve here: the string extensions that
// Obsalin calls. EncryptRSA/DecryptRSA use real RSA with the key kept in the named key container.
using System.Security.Cryptography;
using System.Text;

namespace Z.ExtensionMethods
{
    public static class StringExtensions
    {
        // Under Mono an empty container name makes a fresh key each time; "" stands for this one.
        const string DefaultKeyContainer = "Obsalin";

        public static string Left(this string @this, int length)
        {
            return @this.Length <= length ? @this : @this.Substring(0, length);
        }

        public static string Right(this string @this, int length)
        {
            return @this.Length <= length ? @this : @this.Substring(@this.Length - length);
        }

        /// <summary>The text between the first <paramref name="before"/> and the next <paramref name="after"/>, else "".</summary>
        public static string GetBetween(this string @this, string before, string after)
        {
            int start = @this.IndexOf(before);
            if (start < 0) return "";
            start += before.Length;
            int end = @this.IndexOf(after, start);
            return end < 0 ? "" : @this.Substring(start, end - start);
        }

        public static string[] Split(this string @this, string separator, System.StringSplitOptions options)
        {
            return @this.Split(new[] { separator }, options);
        }

        public static string EncryptRSA(this string @this, string key)
        {
            using (var rsa = Provider(key))
                return System.Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(@this), true));
        }

        public static string DecryptRSA(this string @this, string key)
        {
            using (var rsa = Provider(key))
                return Encoding.UTF8.GetString(rsa.Decrypt(System.Convert.FromBase64String(@this), true));
        }

        static RSACryptoServiceProvider Provider(string key)
        {
            var parameters = new CspParameters { KeyContainerName = key == "" ? DefaultKeyContainer : key };
            return new RSACryptoServiceProvider(parameters) { PersistKeyInCsp = true };
        }
    }
}
