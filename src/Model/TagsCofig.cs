/*
 * A record holding a TagsID, an int IsOpen, and type, name and value strings.
 */
namespace Model
{
	/// <summary>
	/// 实体类:TagsCofig
	/// </summary>
	public class TagsCofig
	{
		public int TagsCofigID { get; set; }
		public int TagsID { get; set; }
		public int IsOpen { get; set; }
		public string TagsCofigType { get; set; }
		public string TagsCofigName { get; set; }
		public string TagsCofigValue { get; set; }
	}
}
