/*
 * A record with the ParentID, pLevel and pPath trio of Classification, plus an int ChildNodesNum
 * that is set only by callers.
 */
namespace Model
{
	/// <summary>
	/// 实体类:Permissions
	/// </summary>
	public class Permissions
	{
		public int PermissionsID { get; set; }
		public int ParentID { get; set; }
		public string pPath { get; set; }
		public int pLevel { get; set; }
		public int ChildNodesNum { get; set; }
		public string PermissionsName { get; set; }
		public string LogoRights { get; set; }
	}
}
