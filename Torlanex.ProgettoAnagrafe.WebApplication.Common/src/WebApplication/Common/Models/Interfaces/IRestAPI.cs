using Torlanex.Core.Models;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces
{
    /// <summary>
    /// The 'IRestAPI' interface.
    /// </summary>
    public interface IRestAPI
    {
        /// <summary>
        /// Generic GET Http Call
        /// </summary>
        Task<T> Get<T>(string url);

        /// <summary>
        /// Generic POST Http Call
        /// </summary>
        Task<K> Post<T, K>(string url, T body) where T : SerializableClass;

        /// <summary>
        /// Generic PUT Http Call
        /// </summary>
        Task<K> Put<T, K>(string url, T body) where T : SerializableClass;

        /// <summary>
        /// Generic DELETE Http Call
        /// </summary>
        Task Delete(string url, string id);
    }
}
