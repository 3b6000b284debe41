/*
 * A row pairing a PermissionsID with a RoleID under its own int id.
 */
namespace Model
{
	/// <summary>
	/// 实体类:Permissions_Role
	/// </summary>
	public class Permissions_Role
	{
		public int Permissions_RoleID { get; set; }
		public int PermissionsID { get; set; }
		public int RoleID { get; set; }
	}
}
