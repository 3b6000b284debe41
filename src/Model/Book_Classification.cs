/*
 * A row holding its own id, a BookID and a ClassID, all ints.
 */
namespace Model
{
	/// <summary>
	/// 实体类:Book_Classification
	/// </summary>
	public class Book_Classification
	{
		public int Book_ClassificationID { get; set; }
		public int BookID { get; set; }
		public int ClassID { get; set; }
	}
}
