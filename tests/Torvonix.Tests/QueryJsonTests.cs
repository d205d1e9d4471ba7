/*
 * Round-trips query data through Json.NET with ClientConfigurationProvider.ReadSerializerSettings
 * and checks what survives: filter order, field sort directions, and the runtime types that filter
 * values come back as. RoundTrip writes and reads with the same settings, so any change seen comes
 * from those settings alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.LightBusinessObjects.Infrastructure;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The JSON rules of a QueryObject's query (QueryJsonConverter, FilterValueJsonConverter),
    /// with the serializer settings the clients use.
    /// </summary>
    public class QueryJsonTests
    {
        private static QueryObject RoundTrip(QueryObject queryObject)
        {
            string json = JsonConvert.SerializeObject(queryObject, ClientConfigurationProvider.ReadSerializerSettings);
            return JsonConvert.DeserializeObject<QueryObject>(json, ClientConfigurationProvider.ReadSerializerSettings);
        }

        [Fact]
        public void FilterValuesKeepTheirTypesAndTheQueryKeepsItsOrder()
        {
            var createdOn = new DateTime(2024, 3, 5, 10, 30, 0, DateTimeKind.Utc);
            // Four filters cover the value kinds: a long, a DateTime, one entity and an
            // EntityCollection; the second filter also sets LogicalOperator AND, which is not
            // checked afterwards.
            var queryObject = new QueryObject
            {
                Name = "Open checklists",
                Query = new Query
                {
                    Fields = new FieldCollection
                    {
                        new Field { Name = "Name", Position = 0, Sort = FieldSort.Descending },
                        new Field { Name = "CreatedOn", Position = 1, Sort = FieldSort.Ascending },
                    },
                    Filters = new FilterCollection
                    {
                        new Filter { Name = "Id", Operator = FieldOperator.IsEqualTo, Value = 42L },
                        new Filter { Name = "CreatedOn", LogicalOperator = LogicalOperator.AND, Value = createdOn },
                        new Filter { Name = "Checklist", Value = new Checklist { Id = 7, DefinitionId = 3, Name = "Daily" } },
                        new Filter { Name = "Checklists", Value = new EntityCollection { new Checklist { Id = 8, DefinitionId = 4, Name = "Weekly" } } },
                    }
                }
            };

            // Only the Query part of the round-tripped object is checked; its Name is not.
            Query query = RoundTrip(queryObject).Query;

            // Filters come back in the order they were written, so position, not name, identifies
            // each one below.
            Assert.Equal(new[] { "Id", "CreatedOn", "Checklist", "Checklists" }, query.Filters.Select(f => f.Name));
            Assert.Equal(FieldSort.Descending, query.Fields[0].Sort);
            Assert.Equal(FieldSort.Ascending, query.Fields[1].Sort);

            // A JSON integer reads as long, a date as DateTime
            Assert.Equal(42L, Assert.IsType<long>(query.Filters[0].Value));
            Assert.Equal(createdOn, Assert.IsType<DateTime>(query.Filters[1].Value));

            // A single entity comes back as its own Entity subclass
            var checklist = Assert.IsType<Checklist>(query.Filters[2].Value);
            // A single entity keeps its Id and DefinitionId; its Name is not checked here.
            Assert.Equal(7, checklist.Id);
            Assert.Equal(3, checklist.DefinitionId);

            // A collection of entities is rebuilt as new entities of the same types holding only
            // Id and DefinitionId
            var entities = Assert.IsType<EntityCollection>(query.Filters[3].Value);
            // Single requires exactly one item, and IsType requires that it came back as
            // Checklist, the type that was written.
            var rebuilt = Assert.IsType<Checklist>(Assert.Single(entities));
            Assert.Equal(8, rebuilt.Id);
            Assert.Equal(4, rebuilt.DefinitionId);
            Assert.Null(rebuilt.Name);
        }

        [Fact]
        public void AnEmptyArrayFilterValueReadsAsAnEmptyList()
        {
            // Read straight from JSON rather than round-tripped: an empty array as Value must come
            // back as some IList with no items, whichever list type that is.
            var filter = JsonConvert.DeserializeObject<Filter>("{\"Name\":\"Id\",\"Value\":[]}", ClientConfigurationProvider.ReadSerializerSettings);

            Assert.Empty(Assert.IsAssignableFrom<System.Collections.IList>(filter.Value));
        }
    }
}
