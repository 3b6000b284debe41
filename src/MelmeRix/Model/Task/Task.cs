/*
 * A task record; in a file that also imports System.Threading.Tasks, the name Task needs
 * qualifying.
 */
using System;
namespace MelmeRix.Model.Task
{
	/// <summary>
	/// 实体类:Task
	/// </summary>
	public class Task
	{
		public int TaskID { get; set; }
		public int UserID { get; set; }
		public string TaskName { get; set; }
		public string TaskContent { get; set; }
		public DateTime TaskDate { get; set; }
		public string Remark { get; set; }
	}
}
