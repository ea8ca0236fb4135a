// Stand-in for the maker's VallaLio.Seed.NLayer framework, which is not to be had here: the base of
// the project's DbContexts. It adds nothing to EF's DbContext, so a context keeps EF's convention
// for its connection (a connection string named after the context, else the default factory).
using System.Data.Entity;

namespace VallaLio.Seed.NLayer.Data.EntityFramework
{
    public abstract class EfContextBase : DbContext
    {
    }
}
