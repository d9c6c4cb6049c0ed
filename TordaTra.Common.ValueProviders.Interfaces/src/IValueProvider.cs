/*
 * Declares providers that compute a value from one, two or three input items.
 */
namespace TordaTra.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<T, TValue>
    {
        TValue Provide(T item);
    }
    /// <summary>
    /// The overloads differ only in generic parameter count, and the result type is always the last
    /// parameter.
    /// </summary>
    public interface IValueProvider<T, Y, TValue>
    {
        TValue Provide(T tItem, Y yItem);
    }
    public interface IValueProvider<T, Y, X, TValue>
    {
        TValue Provide(T tItem, Y yItem, X xItem);
    }
}
