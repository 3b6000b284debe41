/*
 * A record with CP and CP type ids and names, the ints Y, M, D, H, UV and PV, and StarTime and
 * EndTime. Nothing here checks that these agree.
 */
using System;
namespace Model
{
	/// <summary>
	/// 实体类:V_CP_H
	/// </summary>
	public class V_CP_H
	{
		public int CPID { get; set; }
		public string CPName { get; set; }
		public string CPCode { get; set; }
		public int CPTypeID { get; set; }
		public string CPTypeName { get; set; }
		public int Y { get; set; }
		public int M { get; set; }
		public int D { get; set; }
		public int H { get; set; }
		public DateTime StarTime { get; set; }
		public DateTime EndTime { get; set; }
		public int UV { get; set; }
		public int PV { get; set; }
	}
}
