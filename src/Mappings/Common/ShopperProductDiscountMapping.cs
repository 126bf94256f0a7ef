/*
 * Maps ShopperProductDiscount to the ProductDiscountBase table in the common schema.
 */
using Common.Domain.Model;
using System.Data.Entity.ModelConfiguration;

namespace Common.Infrastructure.Persistance.EF.Mappings.Common
{
    class ShopperProductDiscountMapping : EntityTypeConfiguration<Domain.Model.Common.ShopperProductDiscount>
    {
        public ShopperProductDiscountMapping()
        {
            this.ToTable("ProductDiscountBase", SchemaContexts.Common);

            // The From and To properties are stored in the FromDate and ToDate columns, because
            // the column names differ from the property names.
            this.Property(a => a.From)
                .HasColumnName("FromDate");
            this.Property(a => a.To)
                .HasColumnName("ToDate");

        }
    }
}
