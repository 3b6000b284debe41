/*
 * Two sort directions, ascending stored as zero, descending as one.
 */
namespace SQLServerDAL
{
    public enum OrderType
    {
        ASC = 0, 
        DESC = 1
    }
}
