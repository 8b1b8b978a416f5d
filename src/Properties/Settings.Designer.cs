namespace JalmeMex.Properties
{
    /// <summary>
    /// The application settings class of the project (FormSettings.12.cs names it). It holds no
    /// settings of its own: the program keeps its settings in EvreBexSettings.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }
    }
}
