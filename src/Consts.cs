/*
 * Compile-time constants for the plugin: its license module id, user PIN, Sentry and log
 * endpoints, release details and names.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
		public const string SentryDsn = "https://<SENTRY_KEY>@sentry.braleria.example/49";
		public const string ElkUrl = "https://crm4rest.elk.braleria.example";
		/// <summary>
		/// Const values are copied into referencing assemblies at compile time, so changing one
		/// means rebuilding those assemblies.
		/// </summary>
		public const string ReleaseVersion = "0.5.94";
		public const string ReleaseType = "official";
		public const string ProjectName = "iiko-ixtano";
		public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
