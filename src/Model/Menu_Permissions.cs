/*
 * A row pairing a MenuID with a PermissionsID under its own int id.
 */
namespace Model
{
	/// <summary>
	/// 实体类:Menu_Permissions
	/// </summary>
	public class Menu_Permissions
	{
		public int Menu_PermissionsID { get; set; }
		public int MenuID { get; set; }
		public int PermissionsID { get; set; }
	}
}
