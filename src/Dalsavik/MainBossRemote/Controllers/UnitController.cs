/*
 * Loads one unit by id from a UnitRepository and shows it, behind the default
 * MainBossAuthorization attribute.
 */
using System.Web.Mvc;
using Dalsavik.MainBossRemote.Models;
using UnitEntities;

namespace Dalsavik.MainBossRemote.Controllers {
	public class UnitController : BaseController {
		[MainBossAuthorization]
		public ActionResult View(System.Guid id) {
			UnitRepository repository = NewRepository<UnitRepository>();
			Unit Model = repository.View(id);
			return View(Model);
		}
	}
}
