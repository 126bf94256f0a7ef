using Common.Domain.Model;
using System.Data.Entity.ModelConfiguration;

namespace Common.Infrastructure.Persistance.EF.Mappings.Common
{
    /// <summary>
    /// Maps ShopperProduct to the Product table in the common schema, with links to a brand, a
    /// discount and a category.
    /// </summary>
    class ShopperProductMapping : EntityTypeConfiguration<Domain.Model.Common.ShopperProduct>
    {
        public ShopperProductMapping()
        {

            this.ToTable("Product", SchemaContexts.Common);

            // Each link is optional, so its foreign key column may be null, and WithMany() gives
            // the target no collection back to products.
            this.HasOptional(a => a.Brand).WithMany().HasForeignKey(a => a.Brand_Id);
            this.HasOptional(a => a.Discount).WithMany().HasForeignKey(a => a.ProductDiscount_Id);
            this.HasOptional(a => a.Category).WithMany().HasForeignKey(a => a.Category_Id);
        }
    }
}
