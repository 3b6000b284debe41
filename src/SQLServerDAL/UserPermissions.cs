/*
 * Returns all users with their group id, and all user groups, as DataSets. Each comes from one
 * fixed query on the given connection string, and the two share userGroupID.
 */
using IDAL;
using System.Data;
using PublicBaseClass;

namespace SQLServerDAL
{
    class UserPermissions:IUserPermissions
    {
        public DataSet LoadUser(string connText)
        {
            string SQLStr = "SELECT userID ,userName ,userGroupID FROM [User]";
            DataSet myds = SqlHelper.DataSetQuery(connText, SQLStr);
            return myds;
        }
        public DataSet LoadUserGroup(string connText)
        {
            string SQLStr = "SELECT userGroupID,userGroupName FROM userGroup";
            DataSet myds = SqlHelper.DataSetQuery(connText, SQLStr);
            return myds;
        }
    }
}
