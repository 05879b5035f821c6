namespace WEB_SYTALIA_BLAZOR_NET6
{
    /// <summary>
    /// Shared page state for the whole app. Components subscribe to OnChange to redraw, for
    /// example after the language is switched in the header.
    /// </summary>
    public class StateContainer
    {
        public event Action OnChange;

        public void NotifyStateChanged() => OnChange?.Invoke();
    }
}
