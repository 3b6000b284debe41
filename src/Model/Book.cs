/*
 * A book record with no logic. It keeps both AuthorID and an Author string, and nothing here keeps
 * the two in step, so callers set them together. Download counts are split into day, week and
 * month ints. PostTime, ReleaseTime, StorageTime, UpdateTime and SynchronousTime are non-nullable
 * DateTime values that start at DateTime.MinValue, and Weight is a string, not a number.
 */
using System;
namespace Model
{
	/// <summary>
	/// 实体类:Book
	/// </summary>
	public class Book
	{
		public int BookID { get; set; }
		public int ChannelID { get; set; }
		public int CPID { get; set; }
		public string BookName { get; set; }
		public string CoverPic { get; set; }
		public int AuthorID { get; set; }
		public string Author { get; set; }
		public int ReadCount { get; set; }
		public int DayDownloadCount { get; set; }
		public int WeekDownloadCount { get; set; }
		public int MonDownloadCount { get; set; }
		public DateTime PostTime { get; set; }
		public string Introduction { get; set; }
		public int PageCount { get; set; }
		public int BookOrder { get; set; }
		public string BookState { get; set; }
		public string Sources { get; set; }
		public int ChapterNumber { get; set; }
		public int ChargesSection { get; set; }
		public string BillingUrl { get; set; }
		public DateTime ReleaseTime { get; set; }
		public DateTime StorageTime { get; set; }
		public DateTime UpdateTime { get; set; }
		public DateTime SynchronousTime { get; set; }
		public string sectionDirectory { get; set; }
		public string BookText { get; set; }
		public int Words { get; set; }
		public string Weight { get; set; }
		public string PromoteWrd { get; set; }
		public string Tags { get; set; }
		public string OperationState { get; set; }
		public int IsChapters { get; set; }
	}
}
