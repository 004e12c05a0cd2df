// Stand-in for an Entity Framework 6 provider for PostgreSQL, which no registry here serves:
// EF's SQL Server provider writes the SQL, which Npgsql runs once it is PostgreSQL's.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Text.RegularExpressions;
using Npgsql;

namespace clase
{
    class NpgsqlServices : DbProviderServices
    {
        /// <summary>
        /// This stub returns a fixed token and lends SQL Server's manifest, while Npgsql's own
        /// provider reads the server version from the connection and uses its own PostgreSQL
        /// manifest.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) => "2012";

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) =>
            SqlProviderServices.Instance.GetProviderManifest(manifestToken);

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest manifest, DbCommandTree tree)
        {
            var sql = SqlProviderServices.Instance.CreateCommandDefinition(manifest, tree).CreateCommand();
            var command = new NpgsqlCommand(Regex.Replace(sql.CommandText,
                @"\s+SELECT (.+)\s+FROM .+scope_identity\(\)", " RETURNING $1", RegexOptions.Singleline)
                .Replace("INSERT [", "INSERT INTO [").Replace('[', '"').Replace(']', '"'));
            foreach (DbParameter parameter in sql.Parameters)
                command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
            return CreateCommandDefinition(command);
        }
    }

    public class NpgsqlConfiguration : DbConfiguration
    {
        public NpgsqlConfiguration()
        {
            SetProviderFactory("Npgsql", NpgsqlFactory.Instance);
            SetProviderServices("Npgsql", new NpgsqlServices());
        }
    }
}
