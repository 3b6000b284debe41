/*
 * A record with no logic and only two ints, TagsID and TagsTypeID. Everything else, StarCode,
 * EndCode, orderby and CssStyle among them, is a string held as given.
 */
namespace Model
{
	/// <summary>
	/// 实体类:Tags
	/// </summary>
	public class Tags
	{
		public int TagsID { get; set; }
		public int TagsTypeID { get; set; }
		public string Tab { get; set; }
		public string TagsName { get; set; }
		public string TagsPath { get; set; }
		public string TagsMethods { get; set; }
		public string TagsCode { get; set; }
		public string StarCode { get; set; }
		public string EndCode { get; set; }
		public string orderby { get; set; }
		public string CssStyle { get; set; }
		public string Introduction { get; set; }
		public string TagsNote { get; set; }
	}
}
