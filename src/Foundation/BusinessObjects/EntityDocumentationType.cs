/*
 * Documentation kind of an entity: Document as zero, or Image.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum EntityDocumentationType { Document = 0,Image = 1 }
}
