/*
 * Like V_CP_D, but with DayN in place of D. Its properties are set and read as given, with
 * StarTime and EndTime starting at DateTime.MinValue.
 */
using System;
namespace Model
{
	/// <summary>
	/// 实体类:V_CP_M
	/// </summary>
	public class V_CP_M
	{
		public int Y { get; set; }
		public int M { get; set; }
		public int DayN { get; set; }
		public int CPID { get; set; }
		public string CPName { get; set; }
		public string CPCode { get; set; }
		public int CPTypeID { get; set; }
		public string CPTypeName { get; set; }
		public DateTime StarTime { get; set; }
		public DateTime EndTime { get; set; }
		public int UV { get; set; }
		public int PV { get; set; }
	}
}
