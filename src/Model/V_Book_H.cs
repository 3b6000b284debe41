/*
 * A record with no logic holding book, CP and CP type names and ids beside the ints Y, M, D, H, UV
 * and PV. StarTime and EndTime start at DateTime.MinValue, and nothing ties them to the int
 * values.
 */
using System;
namespace Model
{
	/// <summary>
	/// 实体类:V_Book_H
	/// </summary>
	public class V_Book_H
	{
		public int Y { get; set; }
		public int M { get; set; }
		public int D { get; set; }
		public int H { get; set; }
		public DateTime StarTime { get; set; }
		public DateTime EndTime { get; set; }
		public int BookID { get; set; }
		public string BookName { get; set; }
		public string Author { get; set; }
		public int CPID { get; set; }
		public string CPName { get; set; }
		public string CPCode { get; set; }
		public int CPTypeID { get; set; }
		public string CPTypeName { get; set; }
		public int UV { get; set; }
		public int PV { get; set; }
	}
}
