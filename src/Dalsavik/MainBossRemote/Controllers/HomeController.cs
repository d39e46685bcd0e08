using System.Web.Mvc;
using Dalsavik.MainBossRemote.Models;

namespace Dalsavik.MainBossRemote.Controllers {
	[HandleError]
	public class HomeController : BaseController {
		public ActionResult Index() {
			MainBossRemoteApplication a = (MainBossRemoteApplication)Libraries.Application.Instance;
			return View(new HomeModel { IsMainBossUser = a.IsMainBossUser });
		}

		public ActionResult About() {
			return View();
		}

		/// <summary>
		/// Marks the session logged out, so LogOnUserControl no longer shows the user.
		/// </summary>
		public ActionResult Logout() {
			((MainBossRemoteApplication)Libraries.Application.Instance).IsLoggedOut = true;
			return View();
		}
	}
}
