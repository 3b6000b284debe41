/*
 * Checks a user name and password against the [User] table by counting matching rows. Both values
 * go in as VarChar(50) parameters rather than being spliced into the query text.
 */
using System.Text;
using PublicBaseClass;
using IDAL;
using System.Data;
using System.Data.SqlClient;
namespace SQLServerDAL
{
    class Login : ILogin
    {
        public bool IsLogin(string Username, string Password)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [User]");
            strSql.Append(" where [userName]= @UserID and [userPWD]=@UserPassword");
            SqlParameter[] parameters = {
					new SqlParameter("@UserID", SqlDbType.VarChar,50),
					new SqlParameter("@UserPassword", SqlDbType.VarChar,50)			};
            // Array positions must match the declarations above: 0 is the user name and 1 is the
            // password.
            parameters[0].Value = Username;
            parameters[1].Value = Password;
            return SqlHelper.Exists(SqlHelper.ConStr, strSql.ToString(), parameters);
        }
    }
}
