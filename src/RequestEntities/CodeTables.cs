// The code tables that the pages show with MainBossExtensions.CodeValue / CodeDescLabelValue.
namespace RequestEntities
{
	using Dalsavik.Web.Mvc.Html;
	
	public partial class RequestPriority : ICodeDesc { }
	public partial class RequestState : ICodeDesc { }
	public partial class RequestStateHistoryStatus : ICodeDesc { }
	public partial class AccessCode : ICodeDesc { }
}
