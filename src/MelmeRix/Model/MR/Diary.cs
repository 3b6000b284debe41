/*
 * A diary entry record; DiaryDate and DiaryDelFlag are held as strings.
 */
namespace MelmeRix.Model.MR
{
	/// <summary>
	/// 实体类:Diary
	/// </summary>
	public class Diary
	{
		public int DiaryID { get; set; }
		public int EmpID { get; set; }
		public string DiaryDate { get; set; }
		public string DiaryContent { get; set; }
		public string DiaryDelFlag { get; set; }
	}
}
