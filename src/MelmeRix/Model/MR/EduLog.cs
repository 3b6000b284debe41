/*
 * A record with int ids EmpID and EduCatID. Its two dates are DateTime values, so an unset date
 * reads DateTime.MinValue, never null.
 */
using System;
namespace MelmeRix.Model.MR
{
	/// <summary>
	/// 实体类:EduLog
	/// </summary>
	public class EduLog
	{
		public int EduLogID { get; set; }
		public DateTime EduStartDate { get; set; }
		public DateTime EduEndDate { get; set; }
		public string SchoolName { get; set; }
		public string Speciality { get; set; }
		public string Remark { get; set; }
		public int EmpID { get; set; }
		public int EduCatID { get; set; }
	}
}
