/*
 * Tests the static Security helpers: password hashing, sign-in state kept in the HTTP session,
 * prompt texts for result codes, and the rights mask. The session tests set HttpContext.Current
 * directly, so IsSignIn and GetCurrentUserId read whatever session that context holds.
 */
using System;
using System.Web;
using System.Web.SessionState;
using SQLServerDAL;
using Xunit;

namespace BackEnd.Tests
{
    public class SecurityTests
    {
        [Fact]
        public void HashesPasswords()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Security.GetAspMd5("ABC", 32));
            // The 16-character form is the 32-character digest without its first and last eight
            // characters, and the test expects "ABC" and "abc" to give matching digests. Any other
            // length gives an empty string.
            Assert.Equal("3cd24fb0d6963f7d", Security.GetAspMd5("abc", 16));
            Assert.Equal("", Security.GetAspMd5("abc", 8));
            // EncryptPassword gives the same digest in upper case, and a hash name it does not
            // handle gives an empty string.
            Assert.Equal("90DAD17FCFF9DC007EECF3757E79146E", Security.EncryptPassword("abc", "md5"));
            Assert.Equal("A98DD75BD4EA27CA8DCDFD604F907E06161E6CFE", Security.EncryptPassword("abc", "SHA1"));
            Assert.Equal("", Security.EncryptPassword("abc", "SHA256"));
        }

        [Fact]
        public void SignsInAndOutThroughTheSession()
        {
            HttpContext.Current = new HttpContext(null);
            Assert.False(Security.IsSignIn());
            // With no session the user is not signed in, and asking for the id throws a plain
            // Exception.
            Assert.Throws<Exception>(() => Security.GetCurrentUserId());

            HttpContext.Current = new HttpContext(new HttpSessionState());
            Assert.False(Security.IsSignIn());
            // The id is stored in the session as a string and parsed to an int when read.
            HttpContext.Current.Session[Security.KEY_USERID] = "7";
            Assert.True(Security.IsSignIn());
            Assert.Equal(7, Security.GetCurrentUserId());

            Security.SignOut();
            Assert.False(Security.IsSignIn());
        }

        [Fact]
        public void PromptsAndMasks()
        {
            Assert.Equal("输入的验证码错误", Security.GetPromptInfo(Security.ERR_CHECKCODE));
            Assert.Equal("用户已经暂停使用", Security.GetPromptInfo(Security.ERR_USER_INVALIdATION));
            Assert.Equal("登录失败，请检查输入的用户名密码是否正确", Security.GetPromptInfo(Security.ERR_SIGNIN));
            Assert.Equal("", Security.GetPromptInfo(Security.OK_SIGNIN));
            // The mask lists the set powers of two from high to low: 13 is 8 + 4 + 1. Zero has
            // none set, so it gives an empty string.
            Assert.Equal("8,4,1", Security.RightMask(13));
            Assert.Equal("", Security.RightMask(0));
        }

        [Fact]
        public void SoftwareIsNotAuthorized()
        {
            Assert.False(Security.SoftAuthorized("127.0.0.1", 0));
            Assert.False(Security.SoftAuthorized("127.0.0.1", 1));
        }
    }
}
