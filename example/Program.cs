/*
 * Sets up shop.db on the first run by running Schema.sql. It then saves one product linked to a
 * brand, a week-long discount and a category with its base, plus one product with no links. A
 * second context reads every product back with its links loaded eagerly and prints each one with
 * its validation result.
 */
using Common.Domain.Model.Common;
using Common.Infrastructure.Persistance.EF;
using Common.Infrastructure.Persistance.EF.Validation;
using Framework.Persistance.EF;
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;

namespace Example
{
    class Program
    {
        static void Main()
        {
            // Only a missing shop.db gets the schema script; later runs append rows, so each run
            // adds two more products.
            bool newDatabase = !File.Exists("shop.db");
            IUnitOfWork unitOfWork = CommonDbContext.Create();
            if (newDatabase)
            {
                unitOfWork.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql")));
            }
            // Adding the product also adds the new brand, discount, category and category base it
            // points to, so the single SaveChanges inserts them all.
            unitOfWork.Set<ShopperProduct>().Add(new ShopperProduct
            {
                Brand = new ShopperBrand(),
                Discount = new ShopperProductDiscount { From = DateTime.Today, To = DateTime.Today.AddDays(7) },
                Category = new ShopperCategory { CategoryBase = new ShopperCategoryBase() }
            });
            unitOfWork.Set<ShopperProduct>().Add(new ShopperProduct());
            unitOfWork.SaveChanges();

            // A new context reads from the database, with the links that Include asks for.
            unitOfWork = CommonDbContext.Create();
            var validator = new ProductValidator();
            foreach (var product in unitOfWork.Set<ShopperProduct>().Include(a => a.Brand)
                .Include(a => a.Discount).Include(a => a.Category.CategoryBase))
            {
                // The plain product prints "none" for brand, discount and category.
                Console.WriteLine("Product {0}: brand {1}, discount {2}, category {3}, valid: {4}",
                    product.Id, product.Brand?.Id.ToString() ?? "none",
                    product.Discount == null ? "none" : $"{product.Discount.From:d} to {product.Discount.To:d}",
                    product.Category == null ? "none" : $"{product.Category.Id} (base {product.Category.CategoryBase.Id})",
                    validator.Validate(product).IsValid);
            }
        }
    }
}
