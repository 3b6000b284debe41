/*
 * A keyword record holding a KeywordCompleteID. IsProcessing is an int, and CreateTime defaults to
 * DateTime.MinValue.
 */
using System;
namespace Model
{
	/// <summary>
	/// 实体类:Keywords
	/// </summary>
	public class Keywords
	{
		public int KeywordsID { get; set; }
		public string Keyword { get; set; }
		public int KeywordCompleteID { get; set; }
		public int IsProcessing { get; set; }
		public DateTime CreateTime { get; set; }
	}
}
