/*
 * Keeps sign-in state for the current web user in the ASP.NET session and offers helpers around
 * it: hashing through FormsAuthentication, turning sign-in result codes into messages, and
 * splitting a bitmask into its powers of two. Session entries are written with the protected
 * SetUserInfo under the KEY_ constants and read back with GetUserInfo. IsSignIn and
 * GetCurrentUserId both depend on the KEY_USERID entry, and SignOut clears it by abandoning the
 * whole session. Every session helper reads HttpContext.Current, so it only works while a request
 * is being handled.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using Common;
using System.Web.Security;
namespace SQLServerDAL
{
              /// <summary>
              /// clsSecurity
              /// </summary>
              public class Security
              {
                             /// <summary>
                             /// These are the names EncryptPassword accepts. It uppercases its
                             /// argument before comparing, so "md5" and "Sha1" match as well.
                             /// </summary>
                             public static readonly string ET_MD5 = "MD5";
                             public static readonly string ET_SHA1 = "SHA1";
                             /// <summary>
                             /// Keys for session entries read and written through GetUserInfo and
                             /// SetUserInfo. IsSignIn and GetCurrentUserId read only KEY_USERID.
                             /// </summary>
                             public static readonly string KEY_CHECKCODE = "CheckCode";
                             public static readonly string KEY_USERID = "UserId";
                             public static readonly string KEY_USERNAME = "UserName";
                             public static readonly string KEY_PASSWORD = "Password";
                             public static readonly string KEY_PASS = "Pass";
                             /// <summary>
                             /// Result codes for a sign-in attempt: zero means success and each
                             /// negative code is a failure. GetPromptInfo maps each negative code
                             /// to a message.
                             /// </summary>
                             public static readonly int OK_SIGNIN = 0;
                             public static readonly int ERR_CHECKCODE = -1;
                             public static readonly int ERR_SIGNIN = -2;
                             public static readonly int ERR_USER_INVALIdATION = -3;

                             public Security()
                             {
                             }

                             /// <summary>
                             /// Writes straight into the current request's session. The entries
                             /// stored here are the ones IsSignIn and GetCurrentUserId read later.
                             /// </summary>
                             protected static void SetUserInfo(string key, object val)
                             {
                                            HttpContext.Current.Session[key] = val;
                             }

                             protected static object GetUserInfo(string key)
                             {
                                            // Requests without session state have a null Session,
                                            // so this returns null instead of throwing. A missing
                                            // key also yields null.
                                            if (HttpContext.Current.Session == null)
                                            {
                                                           return null;
                                            }
                                            if (HttpContext.Current.Session[key] != null)
                                            {
                                                           return HttpContext.Current.Session[key];
                                            }
                                            return null;
                             }

                             public static string GetAspMd5(string md5str, int type)
                             {
                                            // The input is lowercased before hashing and the hex
                                            // output is lowercased, so "ABC" and "abc" give the
                                            // same result. Type 16 keeps 16 of the 32 hex digits,
                                            // those from index 8 through 23; any other type
                                            // returns "".
                                            if (type == 16)
                                            {
                                                           return FormsAuthentication.HashPasswordForStoringInConfigFile(md5str.ToLower(), "MD5").Substring(8, 16).ToLower();
                                            }
                                            if (type == 32)
                                            {
                                                           return FormsAuthentication.HashPasswordForStoringInConfigFile(md5str.ToLower(), "MD5").ToLower();
                                            }
                                            return "";
                             }

                             public static void SignOut()
                             {
                                            // Abandon drops every session entry, KEY_USERID
                                            // included, so IsSignIn reports false on later
                                            // requests.
                                            HttpContext.Current.Session.Abandon();
                             }

                             public static bool IsSignIn()
                             {
                                            if (HttpContext.Current.Session == null)
                                            {
                                                           return false;
                                            }
                                            return HttpContext.Current.Session[KEY_USERID] != null;
                             }

                             public static int GetCurrentUserId()
                             {
                                            // Throws when no id is stored. Convert.ToInt32 accepts
                                            // the value whether it was stored as an int or as a
                                            // numeric string.
                                            object userId = GetUserInfo(KEY_USERID);
                                            if (userId == null)
                                            {
                                                           throw new Exception("当前用户不明确");
                                            }
                                            return Convert.ToInt32(userId);
                             }

                             public static string GetPromptInfo(int promptId)
                             {
                                            // OK_SIGNIN and any unknown code fall through to an
                                            // empty string.
                                            if (promptId == ERR_CHECKCODE)
                                            {
                                                           return "输入的验证码错误";
                                            }
                                            if (promptId == ERR_USER_INVALIdATION)
                                            {
                                                           return "用户已经暂停使用";
                                            }
                                            if (promptId == ERR_SIGNIN)
                                            {
                                                           return "登录失败，请检查输入的用户名密码是否正确";
                                            }
                                            return "";
                             }

                             public static string EncryptPassword(string password, string encryptType)
                             {
                                            // Unlike GetAspMd5, the password is hashed exactly as
                                            // given and the uppercase hex from FormsAuthentication
                                            // is returned unchanged. The two methods therefore
                                            // give different strings for the same input. An
                                            // unknown type returns "".
                                            if (encryptType.ToUpper() == ET_MD5)
                                            {
                                                           return FormsAuthentication.HashPasswordForStoringInConfigFile(password, ET_MD5);
                                            }
                                            if (encryptType.ToUpper() == ET_SHA1)
                                            {
                                                           return FormsAuthentication.HashPasswordForStoringInConfigFile(password, ET_SHA1);
                                            }
                                            return "";
                             }

                             public static string RightMask(int MaskValue)
                             {
                                            // Lists the powers of two whose bits are set, highest
                                            // first. For 13 the binary is "1101" with lastIndex 3.
                                            // Index 0 pairs with i=3 and adds 8, index 1 with i=2
                                            // adds 4, index 2 is '0', and index 3 with i=0 adds 1,
                                            // giving "8,4,1".
                                            string binary = Convert.ToString(MaskValue, 2);
                                            int lastIndex = binary.Length - 1;
                                            string result = "";
                                            for (int i = lastIndex; i >= 0; i--)
                                            {
                                                           if (binary[lastIndex - i] == '1')
                                                           {
                                                                          result = result + Convert.ToString((int)Math.Pow(2d, i)) + ",";
                                                           }
                                            }
                                            // Removes the trailing comma. When no bit is set
                                            // (MaskValue 0), result stays empty and "" is
                                            // returned.
                                            if (result.Length != 0)
                                            {
                                                           result = result.Substring(0, result.Length - 1);
                                            }
                                            return result;
                             }

                             public static bool SoftAuthorized(string AuthorizedIP, int AuthorizedNo)
                             {
                                            // Both the IP string and the number must equal the
                                            // Config values. The string comparison is ordinal and
                                            // case-sensitive.
                                            return AuthorizedIP == Config.AuthorizedIP && AuthorizedNo == Config.AuthorizedNO;
                             }
    }
}
