/*
 * A lookup row: int PartyID, PartyName and int PartySortID.
 */
namespace MelmeRix.Model.MR
{
	/// <summary>
	/// 实体类:Party_B
	/// </summary>
	public class Party_B
	{
		public int PartyID { get; set; }
		public string PartyName { get; set; }
		public int PartySortID { get; set; }
	}
}
