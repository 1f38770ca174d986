namespace Torlanex.Blazor.Components
{
    /// <summary>
    /// Environment of the hosting app, set once at start by its Program.cs from the host environment
    /// and the settings; read by the sign-in and portal components.
    /// </summary>
    public static class LocalEnvironment
    {
        /// <summary>
        /// In development the app signs in with a fake token instead of asking the portal.
        /// </summary>
        public static bool IsDevelopment { get; set; }

        /// <summary>
        /// Name of the app towards the portal: the portal script is window.client_&lt;IntegrationName&gt;.
        /// </summary>
        public static string IntegrationName { get; set; }
    }
}
