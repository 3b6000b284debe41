/*
 * A lookup row where, unlike the _B classes beside it, SexSortID is a string rather than an int.
 */
namespace MelmeRix.Model.MR
{
	/// <summary>
	/// 实体类:Sex_B
	/// </summary>
	public class Sex_B
	{
		public int SexID { get; set; }
		public string SexName { get; set; }
		public string SexSortID { get; set; }
	}
}
