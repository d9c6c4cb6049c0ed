/*
 * Declares a parameterless source that returns a value of type T on demand.
 */
namespace TordaTra.Common.ValueProviders.Interfaces
{
    public interface IProvider<T>
    {
        T Provide();
    }
}
