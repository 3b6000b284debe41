/*
 * A job-history record. PositionID and DepID are strings here, while EmpID, WeaveID and
 * WorkStatusID are ints, and JobDate is a DateTime that defaults to MinValue.
 */
using System;
namespace MelmeRix.Model.MR
{
	/// <summary>
	/// 实体类:JobLog
	/// </summary>
	public class JobLog
	{
		public int JogLogID { get; set; }
		public string Work_Unit { get; set; }
		public int EmpID { get; set; }
		public int WeaveID { get; set; }
		public string GuardCircs { get; set; }
		public string PositionID { get; set; }
		public string DepID { get; set; }
		public DateTime JobDate { get; set; }
		public int WorkStatusID { get; set; }
	}
}
