/*
 * A record with no logic where CPID and CPTypeID are the only ints. The rest, from contacts and
 * phones to ICP, are strings that nothing here checks for format.
 */
namespace Model
{
	/// <summary>
	/// 实体类:CP
	/// </summary>
	public class CP
	{
		public int CPID { get; set; }
		public string CPName { get; set; }
		public string CPCode { get; set; }
		public string CPLogo { get; set; }
		public string Introduction { get; set; }
		public string BusinessContacts { get; set; }
		public string BusinessContactPhone { get; set; }
		public string BusinessContactEmail { get; set; }
		public string TechnicalContact { get; set; }
		public string TechnicalContactPhone { get; set; }
		public string TechnicalContactEmail { get; set; }
		public string CommunicationAddress { get; set; }
		public string CompanyPhone { get; set; }
		public string ICP { get; set; }
		public int CPTypeID { get; set; }
	}
}
