/*
 * Tests viewing a unit and the signed-in user's assignment counts in three ways. They call
 * controllers in the test process through Invocation, fetch pages from the started site over HTTP,
 * and render a page in a separate ASP.NET domain through PageHost. UnitRows adds two things to the
 * user that WorkOrderRows seeds: a unit with its chain of locations, and requests assigned either
 * to that user's contact or to another contact. xUnit builds a new test class instance per test,
 * so every test gets a fresh user name and fresh rows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Principal;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using Dalsavik.MainBossRemote;
using AttentionStatusEntities;
using Dalsavik.MainBossRemote.Controllers;
using Dalsavik.MainBossRemote.Models;
using UnitEntities;
using Xunit;

// A unit PUMP in location BLDG, with an attachment and a specification, and requests, for the MainBoss user of WorkOrderRows.
public abstract class UnitRows : WorkOrderRows {
	/// <summary>
	/// Fixed request state Ids that AddRequest writes as each request's current state; the count
	/// test expects requests in these two states to be tallied separately.
	/// </summary>
	protected static readonly Guid NewRequest = new Guid("2E8A2A10-4A4E-4F0B-9A35-2C1D1D6A0001"), RequestInProgress = new Guid("2E8A2A10-4A4E-4F0B-9A35-2C1D1D6A0002");

	protected UnitRows(Hosting hosting)
		: base(hosting) {
	}

	/// <summary>
	/// Builds the unit's chain: a building, the unit's own location with its description and
	/// comment, a relative location coded PUMP inside the building, and the Unit row on that
	/// relative location. The attachment and specification point at the location Id (place), not
	/// the Unit Id, so the tests reach them through BaseRelativeLocation.BaseLocation.
	/// </summary>
	protected Guid AddUnit() {
		Guid building = Guid.NewGuid(), place = Guid.NewGuid(), relative = Guid.NewGuid(), usage = Guid.NewGuid(), unit = Guid.NewGuid();
		Insert("Location", new { Id = building, Code = "BLDG" });
		Insert("Location", new { Id = place, Code = "BLDG-PUMP", Desc = "Feed pump", Comment = "Oil monthly" });
		Insert("RelativeLocation", new { Id = relative, Code = "PUMP", LocationID = place, ContainingLocationID = building });
		Insert("UnitUsage", new { Id = usage, Code = "Water" });
		Insert("Unit", new { Id = unit, RelativeLocationID = relative, Make = "Acme", Model = "P2", Serial = "S9", Drawing = "D-4", UnitUsageID = usage });
		Insert("Attachment", new { Id = Guid.NewGuid(), UnitLocationID = place, Code = "Manual", Path = "http://docs/pump.pdf" });
		Insert("Specification", new { Id = Guid.NewGuid(), UnitLocationID = place, SpecificationFormID = Guid.NewGuid(), Code = "Motor", ReportText = "5 kW" });
		return unit;
	}

	// A request in the state, assigned to the user's contact or to another's.
	protected void AddRequest(Guid state, bool assigned) {
		Guid id = Guid.NewGuid(), history = Guid.NewGuid(), assignee = Guid.NewGuid();
		Insert("Request", new { Id = id, Number = "R", Subject = "S", RequestorID = Guid.NewGuid(), CurrentRequestStateHistoryID = history });
		Insert("RequestStateHistory", new { Id = history, RequestID = id, EffectiveDate = DateTime.Today, RequestStateID = state });
		// With assigned false the assignee gets a fresh contact Id, so the request belongs to no
		// contact the tests sign in as and stays out of the counts.
		Insert("RequestAssignee", new { Id = assignee, ContactID = assigned ? contact : Guid.NewGuid() });
		Insert("RequestAssignment", new { Id = Guid.NewGuid(), RequestAssigneeID = assignee, RequestID = id });
	}
}

// Viewing a unit, and the signed-in user's assignment status, through the controllers as MVC runs them.
[Collection("Application")]
public class UnitTests : UnitRows {
	readonly ApplicationDatabase app;

	public UnitTests(ApplicationDatabase app)
		: base(app.Database) {
		this.app = app;
	}

	[Fact]
	public void UnitIsViewedWithItsLocationCodesAttachmentAndSpecification() {
		Guid unit = AddUnit();
		app.SignIn(@"OFFICE\" + name);
		// The anonymous route values carry the Guid that AddUnit returned as id; the test reads
		// the model that the View action produced.
		var model = (Unit)new Invocation(new UnitController(), "View", null, new { id = unit }).Model;
		Assert.Equal("PUMP", model.BaseRelativeLocation.Code);
		Assert.Equal("BLDG", model.BaseRelativeLocation.ContainingLocation.Code);
		Assert.Equal("Feed pump", model.BaseRelativeLocation.BaseLocation.Desc);
		Assert.Equal("Oil monthly", model.BaseRelativeLocation.BaseLocation.Comment);
		Assert.Equal(new[] { "Acme", "P2", "S9", "D-4", "Water" }, new[] { model.Make, model.Model, model.Serial, model.Drawing, model.UnitUsage.Code });
		Assert.Null(model.UnitCategory);
		// Single throws unless exactly one attachment is found, so the location must carry only
		// the one that AddUnit inserted.
		Assert.Equal("http://docs/pump.pdf", model.BaseRelativeLocation.BaseLocation.AttachmentUnitLocation.Single().Path);
		Assert.Equal("5 kW", model.BaseRelativeLocation.BaseLocation.SpecificationUnitLocation.Single().ReportText);
	}

	[Fact]
	public void AssignmentCountsTheUsersOwnRequestsAndWorkOrdersByState() {
		Guid draft = Guid.NewGuid();
		// A state made just for this test and marked FilterAsDraft; A-1 in it is expected to count
		// as a new work order, not an in-progress one.
		Insert("WorkOrderState", new { Id = draft, Code = "Draft", DemandCountsActive = false, TemporaryStorageActive = false, CanModifyDemands = true, CanModifyActuals = false, CanModifyPOLines = false,
			CanModifyChargebacks = false, CanModifyChargebackLines = false, CanModifyDefinitionFields = true, CanModifyOperationalFields = true, AffectsFuturePMGeneration = false, FilterAsDraft = true });
		AddWorkOrder("A-1", draft, true);
		AddWorkOrder("A-2", Open, true);
		AddWorkOrder("A-3", Open, true);
		AddWorkOrder("A-4", Closed, true);
		AddWorkOrder("A-5", Open, false);
		AddRequest(RequestInProgress, true);
		AddRequest(NewRequest, true);
		AddRequest(NewRequest, true);
		AddRequest(NewRequest, false);
		app.SignIn(@"OFFICE\" + name);

		var invocation = new Invocation(new AssignmentController(), "Index", null);
		var status = (AttentionStatus)invocation.Model;
		Assert.Equal("Index", invocation.View);
		// Traced: A-1 (draft) makes 1 new work order, A-2 and A-3 (Open) make 2 in progress, A-4
		// is Closed and A-5 belongs to another contact. Of the requests, two NewRequest and one
		// RequestInProgress are the user's and the fourth is not. No purchase orders exist, so
		// both purchase counts are 0.
		Assert.Equal(new int?[] { 2, 1, 1, 2, 0, 0 }, new[] { status.NumNewRequests, status.NumInProgressRequests, status.NumNewWorkOrders, status.NumInProgressWorkOrders, status.NumNewPurchaseOrders, status.NumInProgressPurchaseOrders });
	}

	[Fact]
	public void AssignmentOfANameThatIsNoMainBossUserIsNoPermission() {
		// The seeded names all start with u, so stranger has no User row, and the controller
		// answers with the NoPermission view and the exception as its model.
		app.SignIn(@"OFFICE\stranger");
		var invocation = new Invocation(new AssignmentController(), "Index", null);
		Assert.Equal("NoPermission", invocation.View);
		Assert.Equal("You must be a MainBoss User to view your Assignment status", ((NoPermissionException)invocation.Model).Message);
	}
}

// The unit page as the started site shows it.
public class UnitPageTests : UnitRows, IClassFixture<Hosting> {
	public UnitPageTests(Hosting hosting)
		: base(hosting) {
	}

	[Fact]
	public void UnitPageShowsTheContainingLocationAndTheDrawing() {
		var request = WebRequest.Create(hosting.Url + "Unit/View/" + AddUnit());
		request.Credentials = new NetworkCredential(name, "any", "OFFICE");
		string page;
		using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
			page = reader.ReadToEnd();
		// These assertions match the rendered markup character for character, so any change to the
		// unit view's HTML must be mirrored here.
		Assert.Contains("View Unit PUMP</h2>", page);
		Assert.Contains("<tr><th>Location</th><td>BLDG</td></tr>", page);
		Assert.Contains("<tr><th>Drawing</th><td>D-4</td></tr>", page);
		Assert.Contains("<th>Manual</th><td><a href=\"http://docs/pump.pdf\">", page);
		Assert.Contains("<h3>Motor</h3>", page);
	}

	// The Assignment page, rendered in-process over the laid-out site with the licence features this test
	// sets (the started site has none: DESIGN.md, Licences).
	[Fact]
	public void AssignmentPageShowsTheCountsOfTheLicensedSectionsOnly() {
		AddWorkOrder("A-1", Open, true);
		AddWorkOrder("A-2", Open, true);
		AddRequest(NewRequest, true);
		AddRequest(RequestInProgress, true);
		AddRequest(RequestInProgress, true);
		AddRequest(RequestInProgress, true);
		// The ASP.NET domain loads the host from the site's bin.
		File.Copy(typeof(PageHost).Assembly.Location, Path.Combine(hosting.Site, "bin", Path.GetFileName(typeof(PageHost).Assembly.Location)), true);
		// Creates a new application domain rooted at the laid-out site with virtual path / and
		// returns a proxy to a PageHost inside it, so Render executes there and only the string
		// comes back.
		var host = (PageHost)ApplicationHost.CreateApplicationHost(typeof(PageHost), "/", hosting.Site);
		// Requests and work orders are licensed and Purchasing is not, which is why the page shows
		// those two tables but no PurchaseOrder link.
		string page = host.Render("Assignment/Index", @"OFFICE\" + name, new Dictionary<string, bool> { { "MainBoss Requests", true }, { "MainBoss", true }, { "Purchasing", false } });
		Assert.Contains("(OFFICE\\" + name + " on MainBoss)", page);
		Assert.Contains("<caption><a href=\"/Request\">Requests</a></caption>", page);
		// Traced: the one NewRequest request gives New 1, the three RequestInProgress requests
		// give In Progress 3, and the two Open work orders give Open 2.
		Assert.Contains("<tr><th>New</th><td>1</td></tr>", page);
		Assert.Contains("<tr><th><a href=\"/Request\">In Progress</a></th><td>3</td></tr>", page);
		Assert.Contains("<caption><a href=\"/WorkOrder\">Work Orders</a></caption>", page);
		Assert.Contains("<tr><th><a href=\"/WorkOrder\">Open</a></th><td>2</td></tr>", page);
		Assert.DoesNotContain("PurchaseOrder", page);
	}
}

// Renders a page of the laid-out site in its own ASP.NET domain through MVC, as the signed-in user
// with the session's application object and the given licence features.
public sealed class PageHost : MarshalByRefObject {
	/// <summary>
	/// Runs a full MVC request without a web server: the response goes into a StringWriter, which
	/// is returned as the rendered HTML once flushed.
	/// </summary>
	public string Render(string path, string user, Dictionary<string, bool> features) {
		var output = new StringWriter();
		// SimpleWorkerRequest takes the page path, an empty query string and the writer for the
		// response; the principal carries the user's name and no roles.
		var context = new HttpContext(new SimpleWorkerRequest(path, "", output)) { User = new GenericPrincipal(new GenericIdentity(user), new string[0]) };
		// Attaches an in-process, writable session with a 20-minute timeout, which is needed
		// because the application object is stored in it below.
		SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
		HttpContext.Current = context;
		var application = MainBossRemoteApplication.CreateNewApplicationObject(CultureInfo.CurrentCulture, user, "localhost");
		Dalsavik.Libraries.Application.Instance = application;
		application.SetupApplication();
		// The same object goes into the static Instance and into the session under the same name,
		// so code reading either one finds it.
		context.Session["Dalsavik.Libraries.Application.Instance"] = application;
		// Assigned after SetupApplication, so for these keys the test's values are the ones in
		// place when the page renders.
		foreach (var feature in features)
			application.LicenseFeatures[feature.Key] = new MainBossRemoteApplication.LicenseFeature(feature.Value);
		// Adds routes to this domain's global route table; the route data for the path is then
		// looked up there to drive the MvcHandler.
		MvcApplication.RegisterRoutes(RouteTable.Routes);
		var http = new HttpContextWrapper(context);
		((IHttpHandler)new MvcHandler(new RequestContext(http, RouteTable.Routes.GetRouteData(http)))).ProcessRequest(context);
		// Pushes the buffered response into the writer before it is read.
		context.Response.Flush();
		return output.ToString();
	}
}
