/*
 * A record with ParentID, pLevel and pPath, like Classification, plus QudaoName and Introduction.
 */
namespace Model
{
	/// <summary>
	/// 实体类:Qudao
	/// </summary>
	public class Qudao
	{
		public int QudaoID { get; set; }
		public int ParentID { get; set; }
		public int pLevel { get; set; }
		public string pPath { get; set; }
		public string QudaoName { get; set; }
		public string Introduction { get; set; }
	}
}
