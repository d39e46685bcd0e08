using System.Web.Mvc;

namespace Dalsavik.MainBossRemote {
	public class MainBossAuthorization : AuthorizeAttribute {
		private readonly MainBossAuthorized HowAuthorized;
		public MainBossAuthorization() : this(MainBossAuthorized.MainBossUser) {
		}

		public MainBossAuthorization(MainBossAuthorized how) {
			HowAuthorized = how;
		}
	}
}
