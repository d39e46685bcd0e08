// The code tables that the pages show with MainBossExtensions.CodeValue / CodeDescLabelValue.
namespace WorkOrderEntities
{
	using Dalsavik.Web.Mvc.Html;
	
	public partial class WorkOrderState : ICodeDesc { }
	public partial class WorkOrderStateHistoryStatus : ICodeDesc { }
	public partial class WorkCategory : ICodeDesc { }
	public partial class AccessCode : ICodeDesc { }
	public partial class WorkOrderPriority : ICodeDesc { }
	public partial class Project : ICodeDesc { }
}
