/*
 * Shows the signed-in MainBoss user's attention status in the Index view. A caller who is not a
 * MainBoss user gets a NoPermissionException, which the base controller's OnException renders as
 * the NoPermission view.
 */
using Dalsavik.MainBossRemote.Models;
using Dalsavik.Libraries.Translation;
using System.Web.Mvc;

namespace Dalsavik.MainBossRemote.Controllers {

	/// <summary>
	/// Controller for Assignment
	/// </summary>
	[HandleError]
	public class AssignmentController : BaseController<AttentionStatusRepository> {
		[MainBossAuthorization]
		public ActionResult Index() {
			AttentionStatusRepository repository = NewRepository<AttentionStatusRepository>();
			MainBossRemoteApplication a = (MainBossRemoteApplication)Libraries.Application.Instance;
			// UserID is read with .Value, so it must be set whenever IsMainBossUser is true.
			if (a.IsMainBossUser)
				return View("Index", repository.GetAttentionStatus(a.UserID.Value));
			throw new NoPermissionException(KB.K("You must be a MainBoss User to view your Assignment status").Translate());
		}

		public ActionResult NoPermission(NoPermissionException exception) {
			return View("NoPermission", exception);
		}
	}
}
