// Stand-in for Blazor.Bootstrap's ToastService, ToastMessage and ToastType (package not served).
namespace BlazorBootstrap;

public enum ToastType
{
    Success,
    Danger
}

public class ToastMessage
{
    public ToastMessage(ToastType type, string message)
    {
        Type = type;
        Message = message;
    }

    internal Guid Id { get; } = Guid.NewGuid();
    public ToastType Type { get; set; }
    public string Message { get; set; }
}

/// <summary>Passes the messages given to Notify on to the &lt;Toasts/&gt; component of the layout.</summary>
public class ToastService
{
    internal event Action<ToastMessage> OnNotify;

    public void Notify(ToastMessage toastMessage) => OnNotify?.Invoke(toastMessage);
}
