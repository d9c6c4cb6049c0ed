/*
 * Extends the parameterless provider with a text Message that can be read and written alongside
 * the value.
 */
namespace TordaTra.Common.ValueProviders.Interfaces
{
    public interface IProviderWithMessage<T> : IProvider<T>
    {
        string Message { get; set; }
    }
}
