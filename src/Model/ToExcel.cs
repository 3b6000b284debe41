/*
 * A record with no logic. Apart from ToExcelID, UserID and PostTime, every property, including
 * StrTable, strCondition and strorder, is a string stored as given.
 */
using System;
namespace Model
{
	/// <summary>
	/// 实体类:ToExcel
	/// </summary>
	public class ToExcel
	{
		public int ToExcelID { get; set; }
		public int UserID { get; set; }
		public string ToExcelName { get; set; }
		public string StrTable { get; set; }
		public string StrTitle { get; set; }
		public string StrVal { get; set; }
		public string strCondition { get; set; }
		public string ArrListText { get; set; }
		public string strorder { get; set; }
		public string Sort { get; set; }
		public DateTime PostTime { get; set; }
	}
}
