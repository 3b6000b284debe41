/*
 * A lookup row of an int id, a name and an int sort key, without logic.
 */
namespace MelmeRix.Model.MR
{
	/// <summary>
	/// 实体类:Position_B
	/// </summary>
	public class Position_B
	{
		public int PositionID { get; set; }
		public string PositionName { get; set; }
		public int PositionSortID { get; set; }
	}
}
