/*
 * A record with the ParentID, pLevel and pPath trio also found in Classification.
 */
namespace Model
{
	/// <summary>
	/// 实体类:TagsType
	/// </summary>
	public class TagsType
	{
		public int TagsTypeID { get; set; }
		public string TagsTypeName { get; set; }
		public int ParentID { get; set; }
		public int pLevel { get; set; }
		public string pPath { get; set; }
	}
}
