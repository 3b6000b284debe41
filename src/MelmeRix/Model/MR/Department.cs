/*
 * Carries one department record as settable properties with no checks. A new instance has 0 in
 * every int property, DepParentID included, and null in every string.
 */
namespace MelmeRix.Model.MR
{
	/// <summary>
	/// 实体类:Department
	/// </summary>
	public class Department
	{
		public int DepID { get; set; }
		public int BranchID { get; set; }
		public string BranchName { get; set; }
		public int DepParentID { get; set; }
		public string DepName { get; set; }
		public string Manager { get; set; }
		public string Tel { get; set; }
		public string Fax { get; set; }
		public string PostCode { get; set; }
		public string Address { get; set; }
		public int DepSortID { get; set; }
		public int DepTypeID { get; set; }
	}
}
