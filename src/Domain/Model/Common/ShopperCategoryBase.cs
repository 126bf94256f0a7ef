/*
 * Holds only an Id; categories link to it through CategoryBase_Id.
 */
namespace Common.Domain.Model.Common
{
    public class ShopperCategoryBase : BaseModel
    {
    }
}
