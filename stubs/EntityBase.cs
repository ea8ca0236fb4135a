// Stand-in for the maker's VallaLio.Seed.NLayer framework, which is not to be had here: the base of
// the domain entities, which gives each its key.
namespace VallaLio.Seed.NLayer.Core.Domain
{
    public abstract class EntityBase
    {
        public int Id { get; set; }
    }
}
