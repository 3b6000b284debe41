/*
 * A plain record; inside MelmeRix.Model.Sys this type shadows the System namespace.
 */
namespace MelmeRix.Model.Sys
{
	/// <summary>
	/// 实体类:System
	/// </summary>
	public class System
	{
		public int SystemID { get; set; }
		public string SystemName { get; set; }
		public string SystemPath { get; set; }
	}
}
