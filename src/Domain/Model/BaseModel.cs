/*
 * Gives each entity an integer Id that saving fills in and queries match on.
 */
namespace Common.Domain.Model
{
    public class BaseModel
    {
        public int Id { get; set; }
    }
}
