/*
 * A message record where SendUser, SendMan and ReadFlag are ints and SendDate defaults to
 * DateTime.MinValue.
 */
using System;
namespace MelmeRix.Model.Sms
{
	/// <summary>
	/// 实体类:Sms
	/// </summary>
	public class Sms
	{
		public int SmsID { get; set; }
		public int SendUser { get; set; }
		public int SendMan { get; set; }
		public string SendContent { get; set; }
		public DateTime SendDate { get; set; }
		public int ReadFlag { get; set; }
		public string Remark { get; set; }
	}
}
