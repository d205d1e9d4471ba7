/*
 * Plain list of display style conditions with no added members.
 */
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    public class FieldDisplayStyleConditionCollection : List<FieldDisplayStyleCondition>
    {

    }
}
