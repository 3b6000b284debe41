/*
 * A record of an int SysLogTypeID and its name string.
 */
namespace Model
{
	/// <summary>
	/// 实体类:SysLogType
	/// </summary>
	public class SysLogType
	{
		public int SysLogTypeID { get; set; }
		public string SysLogTypeName { get; set; }
	}
}
