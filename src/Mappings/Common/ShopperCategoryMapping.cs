/*
 * Maps ShopperCategory to the Category table in the common schema and links each category to an
 * optional base category.
 */
using Common.Domain.Model;
using System.Data.Entity.ModelConfiguration;

namespace Common.Infrastructure.Persistance.EF.Mappings.Common
{
    class ShopperCategoryMapping : EntityTypeConfiguration<Domain.Model.Common.ShopperCategory>
    {
        public ShopperCategoryMapping()
        {
            this.ToTable("Category", SchemaContexts.Common);

            // The foreign key may be null, and WithMany() gives CategoryBase no collection back to
            // its categories.
            this.HasOptional(a => a.CategoryBase).WithMany().HasForeignKey(a => a.CategoryBase_Id);
        }
    }
}
