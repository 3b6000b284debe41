/*
 * An advertising record with no logic: an int id and five strings, ADUrl among them, all null when
 * new.
 */
namespace Model
{
	/// <summary>
	/// 实体类:Advertising
	/// </summary>
	public class Advertising
	{
		public int AdvertisingID { get; set; }
		public string AdvertisingCode { get; set; }
		public string AdvertisingName { get; set; }
		public string Introduction { get; set; }
		public string ADUrl { get; set; }
		public string AdvertisingContent { get; set; }
	}
}
