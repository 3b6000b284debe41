/*
 * A record of an int CPTypeID and a CPTypeName string.
 */
namespace Model
{
	/// <summary>
	/// 实体类:CPType
	/// </summary>
	public class CPType
	{
		public int CPTypeID { get; set; }
		public string CPTypeName { get; set; }
	}
}
