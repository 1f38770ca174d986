/*
 * Contract for holding one state value of type T, with asynchronous Set and Delete and an OnChange
 * event.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces
{
    public interface IStateHandler<T>
    {
        T CurrentState { get; }

        event Action OnChange;

        Task Set(T obj);

        Task Delete();

        void NotifyStateChanged();
    }
}
