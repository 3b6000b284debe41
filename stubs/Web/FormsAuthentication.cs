// Stand-in for ASP.NET's System.Web.Security.FormsAuthentication: the password hash it offers for config files.
using System.Security.Cryptography;
using System.Text;

namespace System.Web.Security
{
    public static class FormsAuthentication
    {
        /// <summary>MD5 or SHA1 of the password's UTF-8 bytes, as upper-case hex.</summary>
        public static string HashPasswordForStoringInConfigFile(string password, string passwordFormat)
        {
            byte[] data = Encoding.UTF8.GetBytes(password);
            switch (passwordFormat.ToUpperInvariant())
            {
                case "MD5":
                    return Convert.ToHexString(MD5.HashData(data));
                case "SHA1":
                    return Convert.ToHexString(SHA1.HashData(data));
                default:
                    throw new ArgumentException("passwordFormat");
            }
        }
    }
}
