/*
 * FluentValidation validator for ShopperProduct, whose rules are declared in its constructor.
 */
using Common.Domain.Model.Common;
using FluentValidation;

namespace Common.Infrastructure.Persistance.EF.Validation
{
    public class ProductValidator : AbstractValidator<ShopperProduct>
    {
        public ProductValidator()
        {
        }
    }
}
