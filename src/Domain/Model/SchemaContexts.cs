/*
 * Exposes the schema context name "Common" as a compile-time constant.
 */
namespace Common.Domain.Model
{
    public static class SchemaContexts
    {
        public const string Common = "Common";
    }
}
