/*
 * A product with three optional links, each a nullable key beside its navigation property, which
 * the tests show stays null unless loaded with Include.
 */
namespace Common.Domain.Model.Common
{
    public class ShopperProduct : BaseModel
    {
        public int? Brand_Id { get; set; }
        public ShopperBrand Brand { get; set; }
        public int? ProductDiscount_Id { get; set; }
        public ShopperProductDiscount Discount { get; set; }
        public int? Category_Id { get; set; }
        public ShopperCategory Category { get; set; }
    }
}
