using System.Web.Mvc;

namespace Dalsavik.MainBossRemote {
	/// <summary>
	/// Who may run an action: a MainBoss user, or also a requestor.
	/// </summary>
	public enum MainBossAuthorized {
		MainBossUser,
		Requestor
	}
	public class MainBossAuthorization : AuthorizeAttribute {
		private readonly MainBossAuthorized HowAuthorized;
		public MainBossAuthorization() : this(MainBossAuthorized.MainBossUser) {
		}

		public MainBossAuthorization(MainBossAuthorized how) {
			HowAuthorized = how;
		}
	}
}
