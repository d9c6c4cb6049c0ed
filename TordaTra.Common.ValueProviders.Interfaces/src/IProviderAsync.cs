/*
 * Declares the awaitable form of a parameterless provider, which returns its value through a Task.
 */
using System.Threading.Tasks;

namespace TordaTra.Common.ValueProviders.Interfaces
{
    public interface IProviderAsync<T>
    {
        Task<T> Provide();
    }
}
