/*
 * A lookup row; note the capital L in WedLockID, unlike Employee.WedlockID.
 */
namespace MelmeRix.Model.MR
{
	/// <summary>
	/// 实体类:Wedlock_B
	/// </summary>
	public class Wedlock_B
	{
		public int WedLockID { get; set; }
		public string WedLockName { get; set; }
		public int WedLockSortID { get; set; }
	}
}
