/*
 * An author record: int AuthorID plus name and introduction strings.
 */
namespace Model
{
	/// <summary>
	/// 实体类:Author
	/// </summary>
	public class Author
	{
		public int AuthorID { get; set; }
		public string AuthorName { get; set; }
		public string AuthorIntroduction { get; set; }
	}
}
