using System.Collections.Specialized;
using System.Configuration;

namespace Dalsavik.MainBossRemote {
	/// <summary>
	/// The application's settings, from the appSettings of its configuration (Web.config).
	/// </summary>
	public class ConfigHandler {
		/// <summary>
		/// Where the settings are read: the configuration's appSettings, unless a caller outside a web
		/// request (such as a test) gives others.
		/// </summary>
		public static NameValueCollection AppSettings {
			get { return pAppSettings ?? ConfigurationManager.AppSettings; }
			set { pAppSettings = value; }
		}
		private static NameValueCollection pAppSettings;

		public static ConfigHandler FetchConfig() {
			return new ConfigHandler {
				DatabaseServer = AppSettings["DatabaseServer"],
				DatabaseName = AppSettings["DatabaseName"]
			};
		}
		public string DatabaseServer { get; private set; }
		public string DatabaseName { get; private set; }
	}
}
