// Stand-in for a live SQL Server, which does not run on these machines. EF asks the server for its
// version (the provider manifest token) before it builds a model; this configuration answers
// "2012" (SQL Server 2012 and later) without connecting, so EF builds the model, translates
// queries and writes the migrations' T-SQL offline. Set it with DbConfiguration.SetConfiguration
// before any use of EF; the library never names it.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace SqlServerStandIn
{
    public class SqlServerVersionConfiguration : DbConfiguration
    {
        public SqlServerVersionConfiguration()
        {
            SetManifestTokenResolver(new VersionResolver());
        }

        private class VersionResolver : IManifestTokenResolver
        {
            public string ResolveManifestToken(DbConnection connection)
            {
                return "2012";
            }
        }
    }
}
