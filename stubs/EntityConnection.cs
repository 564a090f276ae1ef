// Stand-in for the Entity Framework 4 runtime (System.Data.EntityClient): Mono's copy cannot load a model,
// so the connection only picks the ADO.NET provider that the connection string names and hands it the store's connection string.
using System.Configuration;
using System.Data.Common;

namespace System.Data.EntityClient
{
    public sealed class EntityConnection
    {
        public EntityConnection(string connectionString)
        {
            var keywords = new DbConnectionStringBuilder { ConnectionString = connectionString };
            if (keywords.ContainsKey("name"))
                keywords.ConnectionString = ConfigurationManager.ConnectionStrings[(string)keywords["name"]].ConnectionString;
            StoreConnection = DbProviderFactories.GetFactory((string)keywords["provider"]).CreateConnection();
            StoreConnection.ConnectionString = (string)keywords["provider connection string"];
        }

        internal DbConnection StoreConnection { get; private set; }
    }
}
