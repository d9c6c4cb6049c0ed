/*
 * Where a parameter offered for selection comes from; one value exists.
 */
namespace TordaTra.BimCore.Enums
{
    public enum ParameterSource
    {
        CreatedParameter
    }
}
