/*
 * An employee record with no logic, holding int ids such as DepID, PositionID and EduCatID next to
 * free-text fields. CjgzsjDate, PromoteDate, BirthDay and GerTime are strings, so nothing here
 * checks their format. A new instance has 0 in each int property and null in each string.
 */
namespace MelmeRix.Model.MR
{
	/// <summary>
	/// 实体类:Employee
	/// </summary>
	public class Employee
	{
		public int EmpID { get; set; }
		public int DepID { get; set; }
		public string EmpName { get; set; }
		public string LoginName { get; set; }
		public string CjgzsjDate { get; set; }
		public string PromoteDate { get; set; }
		public int SexID { get; set; }
		public string BirthDay { get; set; }
		public string IdCardNo { get; set; }
		public string Tel { get; set; }
		public string Mobile { get; set; }
		public string Email { get; set; }
		public string OfficeTel { get; set; }
		public string OfficeFax { get; set; }
		public string Address { get; set; }
		public int PositionID { get; set; }
		public int PartyID { get; set; }
		public int WedlockID { get; set; }
		public int NationID { get; set; }
		public int TechnicalLevelID { get; set; }
		public int EduCatID { get; set; }
		public string School { get; set; }
		public string GerTime { get; set; }
		public string GerSpecialty { get; set; }
		public string NativePlace { get; set; }
		public string EmployeeFlag { get; set; }
		public string WorkConfine { get; set; }
		public int WeaveID { get; set; }
		public string Resume { get; set; }
	}
}
