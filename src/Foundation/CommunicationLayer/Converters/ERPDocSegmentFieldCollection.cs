/*
 * A list of segment fields that adds nothing to List's own members.
 */
using System.Collections.Generic;

namespace Torvonix.Foundation.CommunicationLayer.Converters;
public class ERPDocSegmentFieldCollection : List<ERPDocSegmentField>
{
}
