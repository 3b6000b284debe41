/*
 * A visitor record with no logic. LoginNum is an int that nothing here increments, and CreateTime,
 * UpdateTime and LastLoginTime are DateTime values that start at DateTime.MinValue. The fields
 * from UserTel to City also appear in AppLog.
 */
using System;
namespace Model
{
	/// <summary>
	/// 实体类:VisitUser
	/// </summary>
	public class VisitUser
	{
		public int VisitUserID { get; set; }
		public string UserName { get; set; }
		public string UserTel { get; set; }
		public string MobileModel { get; set; }
		public string MobilePlatform { get; set; }
		public string Operators { get; set; }
		public string Provinces { get; set; }
		public string City { get; set; }
		public string Imei { get; set; }
		public DateTime CreateTime { get; set; }
		public DateTime UpdateTime { get; set; }
		public string Region { get; set; }
		public string Address { get; set; }
		public int LoginNum { get; set; }
		public DateTime LastLoginTime { get; set; }
	}
}
