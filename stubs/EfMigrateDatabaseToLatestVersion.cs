// Stand-in for the maker's VallaLio.Seed.NLayer framework, which is not to be had here: the base of
// the project's initializers. EF's MigrateDatabaseToLatestVersion does the real work.
using System.Data.Entity;
using System.Data.Entity.Migrations;

namespace VallaLio.Seed.NLayer.Data.EntityFramework
{
    public class EfMigrateDatabaseToLatestVersion<TContext, TMigrationsConfiguration>
        : MigrateDatabaseToLatestVersion<TContext, TMigrationsConfiguration>
        where TContext : DbContext
        where TMigrationsConfiguration : DbMigrationsConfiguration<TContext>, new()
    {
    }
}
