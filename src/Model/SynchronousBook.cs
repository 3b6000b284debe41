/*
 * A record with no logic whose fields largely mirror Book, sharing CoverPic, Author, BookState,
 * Sources, the four times and sectionDirectory. It adds CPBookID, ClasslID and an int
 * IsProcessing, lacks Book's AuthorID, and names its title synchronousBookName rather than
 * BookName. A new instance has 0 ints, null strings and DateTime.MinValue times.
 */
using System;
namespace Model
{
	/// <summary>
	/// 实体类:SynchronousBook
	/// </summary>
	public class SynchronousBook
	{
		public int SynchronousBookID { get; set; }
		public int CPBookID { get; set; }
		public int ChannelID { get; set; }
		public int ClasslID { get; set; }
		public int CPID { get; set; }
		public string synchronousBookName { get; set; }
		public string CoverPic { get; set; }
		public string Author { get; set; }
		public string Introduction { get; set; }
		public string BookState { get; set; }
		public string Sources { get; set; }
		public int ChapterNumber { get; set; }
		public int ChargesSection { get; set; }
		public DateTime ReleaseTime { get; set; }
		public DateTime StorageTime { get; set; }
		public DateTime UpdateTime { get; set; }
		public DateTime SynchronousTime { get; set; }
		public string sectionDirectory { get; set; }
		public string BookText { get; set; }
		public int Words { get; set; }
		public string BillingUrl { get; set; }
		public int IsProcessing { get; set; }
	}
}
