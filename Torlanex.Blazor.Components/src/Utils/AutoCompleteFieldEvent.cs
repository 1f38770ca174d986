/*
 * Payload for a combo's change notification: the typed text, the current item and the previous
 * item.
 */
namespace Torlanex.Blazor.Components.Utils
{
    public class AutoCompleteFieldEvent
    {
        public string TextValue { get; set; } = null;
        public object ItemValue { get; set; } = null;
        public object ItemPreviousValue { get; set; } = null;
    }
}
