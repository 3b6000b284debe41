/*
 * A record of an id, a name and an int IsOpen value.
 */
namespace Model
{
	/// <summary>
	/// 实体类:KeywordComplete
	/// </summary>
	public class KeywordComplete
	{
		public int KeywordCompleteID { get; set; }
		public string KeywordCompleteName { get; set; }
		public int IsOpen { get; set; }
	}
}
