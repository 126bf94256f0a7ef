/*
 * Shared EF configuration base for BaseModel entities whose constructor makes Id the primary key.
 */
using Common.Domain.Model;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Common.Infrastructure.Persistance.EF.Mappings
{
    class BaseMapping<T> : EntityTypeConfiguration<T> where T : BaseModel
    {
        public BaseMapping()
        {
            HasKey(a => a.Id);
        }
    }
}
