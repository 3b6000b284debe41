/*
 * A training record carrying EmpID. Only Train_StartDate and Train_EndDate are DateTime, while
 * Train_Time and Train_Outlay are free strings, so any number in them is unchecked text.
 */
using System;
namespace MelmeRix.Model.MR
{
	/// <summary>
	/// 实体类:Train
	/// </summary>
	public class Train
	{
		public int TrainID { get; set; }
		public string Train_Mode { get; set; }
		public DateTime Train_StartDate { get; set; }
		public DateTime Train_EndDate { get; set; }
		public string Train_Speciality { get; set; }
		public string Train_Time { get; set; }
		public string Train_Unit { get; set; }
		public string Train_Contect { get; set; }
		public string Train_Outlay { get; set; }
		public string Train_Result { get; set; }
		public int EmpID { get; set; }
	}
}
