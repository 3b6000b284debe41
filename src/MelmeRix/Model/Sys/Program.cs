/*
 * A record with int ProgramID and SystemID plus a name and a path string.
 */
namespace MelmeRix.Model.Sys
{
	/// <summary>
	/// 实体类:Program
	/// </summary>
	public class Program
	{
		public int ProgramID { get; set; }
		public int SystemID { get; set; }
		public string ProgramName { get; set; }
		public string ProgramPath { get; set; }
	}
}
