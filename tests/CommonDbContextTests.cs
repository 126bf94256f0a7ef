/*
 * Tests saving and reading the catalogue through CommonDbContext against a real SQLite file. Each
 * test first calls SaveCatalogue, which rebuilds shop.db from Schema.sql and stores one linked and
 * one plain product. The test then opens fresh contexts, so what it checks comes from the database
 * rather than objects the saving context still tracks. Tests are skipped on processes that are not
 * x64.
 */
using Common.Domain.Model.Common;
using Framework.Persistance.EF;
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

namespace Common.Infrastructure.Persistance.EF.Tests
{
    public class CommonDbContextTests
    {
        /// <summary>
        /// Fixed dates let the stored values be compared exactly, both as SQL parameters and after
        /// reloading.
        /// </summary>
        private static readonly DateTime From = new DateTime(2026, 1, 2), To = new DateTime(2026, 2, 3);

        // Saves a linked product and one with no links into a fresh shop.db made from Schema.sql.
        private static ShopperProduct SaveCatalogue()
        {
            // Skips the calling test on any process that is not x64.
            Assert.SkipUnless(RuntimeInformation.ProcessArchitecture == Architecture.X64, "SQLite runs on x64 only");
            // Removing the file leaves the schema script an empty database, so every count below
            // comes from this call alone; a missing file is not an error for File.Delete.
            File.Delete("shop.db");
            IUnitOfWork unitOfWork = CommonDbContext.Create();
            unitOfWork.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql")));
            var product = new ShopperProduct
            {
                Brand = new ShopperBrand(),
                Discount = new ShopperProductDiscount { From = From, To = To },
                Category = new ShopperCategory { CategoryBase = new ShopperCategoryBase() }
            };
            unitOfWork.Set<ShopperProduct>().Add(product);
            unitOfWork.Set<ShopperProduct>().Add(new ShopperProduct());
            unitOfWork.SaveChanges();
            // After SaveChanges the returned graph carries the keys the database assigned, which
            // the tests use to find rows.
            return product;
        }

        [Fact]
        public void SavePutsRowsAndKeysIntoTables()
        {
            SaveCatalogue();
            IUnitOfWork unitOfWork = CommonDbContext.Create();

            // Only the linked product joins to all four related tables and matches both dates, so
            // the count is 1.
            Assert.Equal(1, unitOfWork.Database.SqlQuery<int>("SELECT COUNT(*) FROM Product p"
                + " JOIN Brand b ON b.Id = p.Brand_Id JOIN ProductDiscountBase d ON d.Id = p.ProductDiscount_Id"
                + " JOIN Category c ON c.Id = p.Category_Id JOIN CategoryBase cb ON cb.Id = c.CategoryBase_Id"
                + " WHERE d.FromDate = @p0 AND d.ToDate = @p1", From, To).Single());
            // The plain product is counted too, giving 2.
            Assert.Equal(2, unitOfWork.Database.SqlQuery<int>("SELECT COUNT(*) FROM Product").Single());
        }

        [Fact]
        public void LinksLoadOnlyWithInclude()
        {
            var id = SaveCatalogue().Id;

            IUnitOfWork unitOfWork = CommonDbContext.Create();
            // Without Include the brand is not loaded, even though the row has a Brand_Id.
            Assert.Null(unitOfWork.Set<ShopperProduct>().Single(a => a.Id == id).Brand);
            // A new context, so nothing from the query above is already tracked.
            unitOfWork = CommonDbContext.Create();
            var products = unitOfWork.Set<ShopperProduct>().Include(a => a.Brand).Include(a => a.Discount)
                .Include(a => a.Category.CategoryBase).ToList();
            var linked = products.Single(a => a.Id == id);
            var plain = products.Single(a => a.Id != id);
            Assert.Equal(To, linked.Discount.To);
            Assert.NotNull(linked.Brand);
            Assert.NotNull(linked.Category.CategoryBase);
            // The chain yields null only when brand, discount and category are all null.
            Assert.Null(plain.Brand ?? plain.Discount ?? (object)plain.Category);
        }

        [Fact]
        public void ChangeAndRemoveThroughEntry()
        {
            var product = SaveCatalogue();

            IUnitOfWork unitOfWork = CommonDbContext.Create();
            // Attaching a stub with only its key and new values, then marking it Modified, updates
            // the row without loading it first; here To is set back to From.
            unitOfWork.Entry(new ShopperProductDiscount { Id = product.Discount.Id, From = From, To = From }).State =
                EntityState.Modified;
            // Marking a key-only stub Deleted removes the linked product's row on save.
            unitOfWork.Entry(new ShopperProduct { Id = product.Id }).State = EntityState.Deleted;
            unitOfWork.SaveChanges();

            unitOfWork = CommonDbContext.Create();
            // Only one discount row exists, and its To now equals From.
            Assert.Equal(From, unitOfWork.Set<ShopperProductDiscount>().Single().To);
            // The remaining product is the plain one, whose Brand_Id is null.
            Assert.Null(unitOfWork.Set<ShopperProduct>().Single().Brand_Id);
        }
    }
}
