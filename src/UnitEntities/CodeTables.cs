// The code tables that the pages show with MainBossExtensions.CodeDescLabelValue.
namespace UnitEntities
{
	using Dalsavik.Web.Mvc.Html;
	
	public partial class UnitUsage : ICodeDesc { }
	public partial class UnitCategory : ICodeDesc { }
	public partial class SystemCode : ICodeDesc { }
}
