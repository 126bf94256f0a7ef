/*
 * A category that may point to a base; CategoryBase_Id is null when it has none.
 */
namespace Common.Domain.Model.Common
{
    public class ShopperCategory : BaseModel
    {
        public int? CategoryBase_Id { get; set; }
        public ShopperCategoryBase CategoryBase { get; set; }
    }
}
