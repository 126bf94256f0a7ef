/*
 * Data access the example and tests use: typed sets, raw SQL through Database, entity states
 * through Entry, and SaveChanges to write.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Framework.Persistance.EF
{
    public interface IUnitOfWork
    {
        IDbSet<TEntity> Set<TEntity>() where TEntity : class;
        Database Database { get; }
        DbEntityEntry Entry(object entity);
        int SaveChanges();
    }
}
