/*
 * A lookup row of an id, a name and an int sort key.
 */
namespace MelmeRix.Model.MR
{
	/// <summary>
	/// 实体类:Educat_B
	/// </summary>
	public class Educat_B
	{
		public int EduCatID { get; set; }
		public string EduCatName { get; set; }
		public int EduCatSortID { get; set; }
	}
}
