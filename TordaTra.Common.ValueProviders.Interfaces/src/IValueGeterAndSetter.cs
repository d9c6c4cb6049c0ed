/*
 * Combines reading and writing a TValue on an item with a settable provider that derives a TSource
 * from that item.
 */
namespace TordaTra.Common.ValueProviders.Interfaces;

public interface
    IValueGeterAndSetter<T,TSource, TValue> : IValueProvider<T,TValue>, IValueSetter<T,TValue> {
    IValueProvider<T, TSource> ParameterProvider { get; set; }
}
