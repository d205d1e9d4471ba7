using Newtonsoft.Json;
using Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects;
using Torvonix.Foundation.Configuration;
using Torvonix.LightBusinessObjects.Infrastructure;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The configuration job: a new config reaches the configuration route and comes back, read by
    /// ConfigJsonConverter (ValueType decides the value's type, child configs are read the same way).
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class ConfigurationManagementClientTests
    {
        readonly StandInFixture _fixture;

        public ConfigurationManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateConfig_reaches_the_configuration_route_and_returns_the_config()
        {
            _fixture.Configure();

            var output = new CreateConfigInput { Config = new Config { Name = "Timeout" } }.CreateConfigSync();

            Assert.Equal("/api/Configuration/CreateConfig", _fixture.LastRequest.Path);
            Assert.Equal("Timeout", output.Config.Name);
        }

        [Fact]
        public void Config_value_takes_the_type_named_by_ValueType_also_in_child_configs()
        {
            // Port holds an int and its child holds a string, so one round trip covers both the
            // parent and the child being read.
            var config = new Config { Name = "Port", ValueType = "System.Int32", Value = 5, ChildConfigs = new ConfigCollection
            {
                new Config { Name = "Secret", ValueType = "System.Security.SecureString", Value = "s3cret" }
            } };
            string json = JsonConvert.SerializeObject(config, ClientConfigurationProvider.ReadSerializerSettings);

            var read = JsonConvert.DeserializeObject<Config>(json, ClientConfigurationProvider.ReadSerializerSettings);

            // Json.NET reads a bare number into an object as a long, so getting an int back shows
            // that ValueType chose the type.
            Assert.Equal(5, Assert.IsType<int>(read.Value));
            Assert.Equal("Secret", read.ChildConfigs[0].Name);
            // The child declared as SecureString still reads back as a plain string.
            Assert.Equal("s3cret", Assert.IsType<string>(read.ChildConfigs[0].Value));
        }

        [Fact]
        public void Config_with_a_null_value_of_a_value_type_reads_with_no_value()
        {
            string json = JsonConvert.SerializeObject(new Config { Name = "Port", ValueType = "System.Int32" }, ClientConfigurationProvider.ReadSerializerSettings);

            var read = JsonConvert.DeserializeObject<Config>(json, ClientConfigurationProvider.ReadSerializerSettings);

            Assert.Equal("Port", read.Name);
            // With no value set, reading leaves Value null rather than a default int such as 0.
            Assert.Null(read.Value);
        }
    }
}
