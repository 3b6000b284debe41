/*
 * A chapter record carrying BookID. Apart from ChaptersName and ChaptersContent, all its
 * properties are ints that start at 0.
 */
namespace Model
{
	/// <summary>
	/// 实体类:Chapters
	/// </summary>
	public class Chapters
	{
		public int ChaptersID { get; set; }
		public int BookID { get; set; }
		public int ChaptersNum { get; set; }
		public int ReCount { get; set; }
		public string ChaptersName { get; set; }
		public string ChaptersContent { get; set; }
		public int ContentNum { get; set; }
		public int PageCount { get; set; }
	}
}
