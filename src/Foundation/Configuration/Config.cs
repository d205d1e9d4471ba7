/*
 * Configuration entry in a tree: children sit in ChildConfigs, the parent in ParentConfig, and
 * Value has a runtime type named by ValueType. Reading from JSON goes through ConfigJsonConverter.
 */
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;

namespace Torvonix.Foundation.Configuration
{
    [JsonConverter(typeof(ConfigJsonConverter))]
    public class Config : CoreBase
    {
        #region Properties

        public ConfigCollection ChildConfigs { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public Config ParentConfig { get; set; }
        public string Path { get; set; }
        public object Value { get; set; }
        public string ValueType { get; set; }

        public bool IsSystem { get; set; }

        #endregion
    }
}
