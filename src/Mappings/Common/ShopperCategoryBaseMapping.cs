/*
 * Maps ShopperCategoryBase to the CategoryBase table in the SchemaContexts.Common schema, and is
 * picked up by the context's assembly scan.
 */
using Common.Domain.Model;
using System.Data.Entity.ModelConfiguration;

namespace Common.Infrastructure.Persistance.EF.Mappings.Common
{
    class ShopperCategoryBaseMapping : EntityTypeConfiguration<Domain.Model.Common.ShopperCategoryBase>
    {
        public ShopperCategoryBaseMapping()
        {
            this.ToTable("CategoryBase", SchemaContexts.Common);
        }
    }
}
