/*
 * A discount period; the tests find From and To in FromDate and ToDate columns.
 */
using System;

namespace Common.Domain.Model.Common
{
    public class ShopperProductDiscount : BaseModel
    {
        public DateTime From { get; set; }
        public DateTime To { get; set; }
    }
}
