/*
 * Maps ShopperBrand to the Brand table in the schema named by SchemaContexts.Common, and is found
 * by the context's assembly scan.
 */
using Common.Domain.Model;
using System.Data.Entity.ModelConfiguration;

namespace Common.Infrastructure.Persistance.EF.Mappings.Common
{
    class ShopperBrandMapping : EntityTypeConfiguration<Domain.Model.Common.ShopperBrand>
    {
        public ShopperBrandMapping()
        {
            this.ToTable("Brand", SchemaContexts.Common);
        }
    }
}
