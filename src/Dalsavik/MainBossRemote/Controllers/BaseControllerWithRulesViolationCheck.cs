using System.Web.Mvc;
using Dalsavik.Libraries.MVC;
using Dalsavik.Libraries.MVC.Controllers;

namespace Dalsavik.MainBossRemote.Controllers {
	/// <summary>
	/// A controller whose posted forms are typed by the repository's FormMap. Values that break the
	/// rules go into ModelState and the form's page is shown again with the model the controller gives.
	/// </summary>
	public abstract class BaseControllerWithRulesViolationCheck<TModel> : BaseController<TModel> where TModel : class, new() {
		protected abstract TModel GetModelForModelStateErrors();

		protected TModel UpdateFromForm(TModel model, FormCollectionWithType collection) {
			collection.SetTypeMapping(Repository.Form);
			if (!TryUpdateModel(model, collection.ToValueProvider()) || Repository.Form.HasErrors)
				throw new ValueProviderException(Repository.Form);
			return model;
		}

		protected override void OnException(ExceptionContext filterContext) {
			base.OnException(filterContext);
			if (filterContext.ExceptionHandled || !(filterContext.Exception is ValueProviderException))
				return;
			filterContext.ExceptionHandled = true;
			ModelState.AddRuleViolations(((ValueProviderException)filterContext.Exception).RulesViolated.GetRuleViolations());
			View(GetModelForModelStateErrors()).ExecuteResult(ControllerContext);
		}
	}
}
