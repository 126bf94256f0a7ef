/*
 * A brand carrying only its Id; products reference it through Brand_Id.
 */
namespace Common.Domain.Model.Common
{
    public class ShopperBrand : BaseModel
    {
    }
}
