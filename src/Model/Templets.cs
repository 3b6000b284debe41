/*
 * A record with no logic. TempletsGroupID and UserID are int ids, IsOpen is an int, and CreateTime
 * and UpdateTime are DateTime values that start at DateTime.MinValue.
 */
using System;
namespace Model
{
	/// <summary>
	/// 实体类:Templets
	/// </summary>
	public class Templets
	{
		public int TempletsID { get; set; }
		public int TempletsGroupID { get; set; }
		public int UserID { get; set; }
		public string TempletsFormat { get; set; }
		public string TempletsName { get; set; }
		public string TempletsPath { get; set; }
		public string Introduction { get; set; }
		public string TempletsContent { get; set; }
		public int IsOpen { get; set; }
		public DateTime CreateTime { get; set; }
		public DateTime UpdateTime { get; set; }
	}
}
