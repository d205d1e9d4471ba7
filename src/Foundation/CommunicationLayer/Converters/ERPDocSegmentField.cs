/*
 * Describes one field of an ERP document segment: its name, data type, description, external
 * length, offset in a buffer and an untyped value.
 */
namespace Torvonix.Foundation.CommunicationLayer.Converters;
public class ERPDocSegmentField
{
    public string DataType { get; set; }
    public string Description { get; set; }
    public int ExternalLength { get; set; }
    public string FieldName { get; set; }
    public object FieldValue { get; set; }
    public int OffsetInBuffer { get; set; }
}
