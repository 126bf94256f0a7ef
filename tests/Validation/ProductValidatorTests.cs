/*
 * Checks that ProductValidator reports a product with no brand, discount or category as valid.
 */
using Common.Domain.Model.Common;
using Common.Infrastructure.Persistance.EF.Validation;
using Xunit;

namespace Common.Infrastructure.Persistance.EF.Tests.Validation
{
    public class ProductValidatorTests
    {
        [Fact]
        public void ProductWithoutRulesIsValid()
        {
            Assert.True(new ProductValidator().Validate(new ShopperProduct()).IsValid);
        }
    }
}
