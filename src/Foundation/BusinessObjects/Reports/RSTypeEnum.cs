/*
 * Kinds of report item, numbered 0 to 6, with Unknown as zero.
 */
namespace Torvonix.Foundation.BusinessObjects.Reports
{
    public enum RSTypeEnum
    {
        Unknown = 0,
        Folder = 1,
        Report = 2,
        Resource = 3,
        LinkedReport = 4,
        DataSource = 5,
        Model = 6
    }
}
