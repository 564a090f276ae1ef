// Stand-in for the Entity Framework 4 runtime (System.Data.Objects): Mono's copy cannot load a model, so the context
// reads and writes the table named like each entity set through the ADO.NET provider of its EntityConnection.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;

namespace System.Data.Objects
{
    public class ObjectContext : IDisposable
    {
        private readonly EntityConnection connection;
        private readonly List<EntityObject> entities = new List<EntityObject>();

        public ObjectContext(string connectionString, string defaultContainerName)
            : this(new EntityConnection(connectionString), defaultContainerName)
        {
        }

        /// <summary>
        /// defaultContainerName is ignored, unlike EF, which uses it to find the entity container
        /// for unqualified set names.
        /// </summary>
        public ObjectContext(EntityConnection connection, string defaultContainerName)
        {
            this.connection = connection;
        }

        /// <summary>
        /// The query string is not parsed as Entity SQL as in EF; with its brackets trimmed it is
        /// taken as the table name, so "[authors]" reads the table authors.
        /// </summary>
        public ObjectQuery<T> CreateQuery<T>(string queryString) where T : EntityObject, new()
        {
            return new ObjectQuery<T>(this, queryString.Trim('[', ']'));
        }

        public void AddObject(string entitySetName, object entity)
        {
            var added = (EntityObject)entity;
            Attach(added, entitySetName);
            added.Added = true;
        }

        /// <summary>
        /// Unlike EF, each entity is written by its own command with no enclosing transaction, an
        /// UPDATE sets every scalar property rather than only the changed ones, and deleted objects
        /// are not handled.
        /// </summary>
        public int SaveChanges()
        {
            int saved = 0;
            foreach (var entity in entities.Where(e => e.Added || e.Modified))
            {
                var properties = ScalarProperties(entity.GetType()).ToList();
                var values = properties.Select(p => p.GetValue(entity)).ToList();
                string sql;
                if (entity.Added)
                {
                    sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", entity.SetName,
                        string.Join(", ", properties.Select(p => p.Name)), string.Join(", ", properties.Select((p, i) => "@p" + i)));
                }
                else
                {
                    var keys = KeyProperties(entity.GetType()).ToList();
                    sql = string.Format("UPDATE {0} SET {1} WHERE {2}", entity.SetName,
                        string.Join(", ", properties.Select((p, i) => p.Name + " = @p" + i)),
                        string.Join(" AND ", keys.Select((p, i) => p.Name + " = @p" + (properties.Count + i))));
                    values.AddRange(keys.Select(p => p.GetValue(entity)));
                }
                using (var command = Command(sql, values))
                    command.ExecuteNonQuery();
                entity.Added = entity.Modified = false;
                saved++;
            }
            return saved;
        }

        public void Dispose()
        {
            connection.StoreConnection.Close();
        }

        // The rows of the set's table as entities; a row whose key the context tracks gives the tracked entity.
        internal List<T> Read<T>(string setName) where T : EntityObject, new()
        {
            var rows = new List<T>();
            using (var command = Command("SELECT * FROM " + setName, new List<object>()))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = new T();
                    foreach (var property in ScalarProperties(typeof(T)))
                    {
                        object value = reader[property.Name];
                        var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                        property.SetValue(row, value is DBNull ? null : Convert.ChangeType(value, type));
                    }
                    var tracked = entities.OfType<T>().FirstOrDefault(e => e.SetName == setName && HasKeyOf(e, row));
                    if (tracked == null)
                        Attach(tracked = row, setName);
                    rows.Add(tracked);
                }
            }
            return rows;
        }

        private void Attach(EntityObject entity, string setName)
        {
            entity.SetName = setName;
            foreach (var other in entities)
                Link(entity, other);
            entities.Add(entity);
        }

        // Joins the entity's related ends that hold the other's type to it, where one holds the other's key.
        private static void Link(EntityObject entity, EntityObject other)
        {
            foreach (var end in ((IEntityWithRelationships)entity).RelationshipManager.Ends())
                if (end.TargetType.IsInstanceOfType(other) && (HasKeyOf(entity, other) || HasKeyOf(other, entity)))
                    end.Connect(other);
        }

        // Whether the entity has properties named like the keyed entity's keys, with the same values.
        private static bool HasKeyOf(object entity, object keyed)
        {
            return KeyProperties(keyed.GetType()).All(key =>
            {
                var property = entity.GetType().GetProperty(key.Name);
                return property != null && Equals(property.GetValue(entity), key.GetValue(keyed));
            });
        }

        private static IEnumerable<PropertyInfo> ScalarProperties(Type type)
        {
            return type.GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), false));
        }

        private static IEnumerable<PropertyInfo> KeyProperties(Type type)
        {
            return ScalarProperties(type).Where(p => p.GetCustomAttribute<EdmScalarPropertyAttribute>().EntityKeyProperty);
        }

        private DbCommand Command(string sql, List<object> values)
        {
            var store = connection.StoreConnection;
            if (store.State != ConnectionState.Open)
                store.Open();
            var command = store.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Count; i++)
            {
                var parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }

    /// <summary>
    /// Only enumerable, not IQueryable as in EF, so LINQ operators such as Where or Single run in
    /// memory over every row of the table.
    /// </summary>
    public class ObjectQuery<T> : IEnumerable<T> where T : EntityObject, new()
    {
        private readonly ObjectContext context;
        private readonly string setName;

        internal ObjectQuery(ObjectContext context, string setName)
        {
            this.context = context;
            this.setName = setName;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return context.Read<T>(setName).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
