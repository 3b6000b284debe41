/*
 * A row pairing a TempletsID with a TagsID, plus an int TagsIndex.
 */
namespace Model
{
	/// <summary>
	/// 实体类:TempletsTags
	/// </summary>
	public class TempletsTags
	{
		public int TempletsTagsID { get; set; }
		public int TempletsID { get; set; }
		public int TagsID { get; set; }
		public int TagsIndex { get; set; }
	}
}
