/*
 * Compile-time constants for the plugin: a license module id, a user PIN, logging endpoints, and
 * release, project, source and plugin names.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Being const, these values are copied into any referencing assembly at compile time, so
        /// changing one requires rebuilding those callers.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.example/33";
        public const string ElkUrl = "https://logs.example";
        public const string ReleaseVersion = "3.1.1.9";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.EvbeNor";
    }
}
