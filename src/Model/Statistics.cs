/*
 * A record with no logic. CPID, BookID and QudaoID sit next to the names CPName, BookName and
 * QudaoName, and StarTime and EndTime are DateTime values that start at DateTime.MinValue.
 */
using System;
namespace Model
{
	/// <summary>
	/// 实体类:Statistics
	/// </summary>
	public class Statistics
	{
		public int StatisticsID { get; set; }
		public int Y { get; set; }
		public int M { get; set; }
		public int D { get; set; }
		public int H { get; set; }
		public int CPID { get; set; }
		public string CPName { get; set; }
		public int BookID { get; set; }
		public string BookName { get; set; }
		public int QudaoID { get; set; }
		public string QudaoName { get; set; }
		public int PV { get; set; }
		public int UV { get; set; }
		public DateTime StarTime { get; set; }
		public DateTime EndTime { get; set; }
	}
}
