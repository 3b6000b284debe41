/*
 * A record carrying the int EmpID. Rewa_Pani_Date and Rewa_Pani_Unchain_Date are non-nullable
 * DateTime, so a record with no unchain date still holds DateTime.MinValue there.
 */
using System;
namespace MelmeRix.Model.MR
{
	/// <summary>
	/// 实体类:Rewa_Pani
	/// </summary>
	public class Rewa_Pani
	{
		public int Rewa_PaniID { get; set; }
		public string Rewa_Pani_Name { get; set; }
		public DateTime Rewa_Pani_Date { get; set; }
		public string Rewa_Pani_Cause { get; set; }
		public string Rewa_Pani_Unit { get; set; }
		public DateTime Rewa_Pani_Unchain_Date { get; set; }
		public string Rewa_Pani_Unchain_Cause { get; set; }
		public int EmpID { get; set; }
	}
}
