/*
 * A record with ParentID, pLevel and pPath beside ClassID, the same trio that Permissions, Qudao
 * and TagsType carry; IsOpen is an int, not a bool.
 */
namespace Model
{
	/// <summary>
	/// 实体类:Classification
	/// </summary>
	public class Classification
	{
		public int ClassID { get; set; }
		public string ClassName { get; set; }
		public string Keyword { get; set; }
		public int ParentID { get; set; }
		public int pLevel { get; set; }
		public string pPath { get; set; }
		public int IsOpen { get; set; }
		public string ClassUrl { get; set; }
		public string ClassLogoUrl { get; set; }
		public int UserID { get; set; }
	}
}
