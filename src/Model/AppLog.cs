/*
 * A log record of one visit, with no logic. It repeats fields that VisitUser, Book and Advertising
 * also hold, such as UserTel, MobileModel, BookName, Author and AdvertisingID, so changing one of
 * those types can mean changing this one too. CreateTime is a DateTime and starts as
 * DateTime.MinValue.
 */
using System;
namespace Model
{
	/// <summary>
	/// 实体类:AppLog
	/// </summary>
	public class AppLog
	{
		public int AppLogID { get; set; }
		public string AppLogContent { get; set; }
		public int VisitUserID { get; set; }
		public string UserTel { get; set; }
		public string MobileModel { get; set; }
		public string MobilePlatform { get; set; }
		public string Operators { get; set; }
		public string Provinces { get; set; }
		public string City { get; set; }
		public string VisitPage { get; set; }
		public string LinkUrl { get; set; }
		public int AdvertisingID { get; set; }
		public string AdMark { get; set; }
		public int CPID { get; set; }
		public int BookID { get; set; }
		public string BookName { get; set; }
		public string Author { get; set; }
		public string BookState { get; set; }
		public string Sources { get; set; }
		public string BookClass { get; set; }
		public int QudaoID { get; set; }
		public string IP { get; set; }
		public DateTime CreateTime { get; set; }
	}
}
