/*
 * Declares writing a value onto an item; implementations define what the returned bool signals.
 */
namespace TordaTra.Common.ValueProviders.Interfaces;

public interface IValueSetter<T, TValue>
{
    bool SetValue(T item, TValue value);
}
