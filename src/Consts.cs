/*
 * Groups plugin-wide integer and string constants that other code reads by name.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.example/49";
        public const string ElkUrl = "https://logs.example";
        /// <summary>
        /// Being const, these values are compiled into each assembly that references them, so
        /// changing one means rebuilding those callers.
        /// </summary>
        public const string ReleaseVersion = "0.5.60";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
