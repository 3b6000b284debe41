/*
 * A record of an id, a group name and an int IsOpen.
 */
namespace Model
{
	/// <summary>
	/// 实体类:TempletsGroup
	/// </summary>
	public class TempletsGroup
	{
		public int TempletsGroupID { get; set; }
		public string TempletsGroupName { get; set; }
		public int IsOpen { get; set; }
	}
}
