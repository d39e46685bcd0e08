/*
 * The request controllers are tested in-process through Invocation. It runs an action with a fake
 * request and response and makes itself the only view engine, so the view name, model, model
 * state, redirect target and cookies can be read afterwards. RequestRows inserts the rows each
 * test needs through both data contexts, and every row is made unique by the random user name.
 * RequestTests gets its database and sign-in from the "Application" collection. RequestPageTests
 * runs against the started site over HTTP and posts forms as a browser would.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using AuthenticationEntities;
using Dalsavik.MainBossRemote.Controllers;
using Dalsavik.MainBossRemote.Models;
using RequestEntities;
using Xunit;

/// <summary>
/// Runs a controller's action as MVC does for a request (filters, binding, the result), with a view
/// engine that records the view asked for instead of rendering it.
/// </summary>
sealed class Invocation : IViewEngine, IView {
	/// <summary>
	/// FindView sets View, the Redirect override sets Location, and Render sets Model and
	/// ModelState. Each stays null when the action never reaches that step.
	/// </summary>
	public string View, Location;
	public object Model;
	public ModelStateDictionary ModelState;
	public readonly HttpCookieCollection Cookies;

	/// <summary>
	/// A static constructor runs once per AppDomain, so the "Default" route is added only once.
	/// Adding a second route under the same name would throw.
	/// </summary>
	static Invocation() {
		// System.Web reads the settings (cookies, view engines) of the site at this path: an empty one
		AppDomain.CurrentDomain.SetData(".appVPath", "/");
		AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
		RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Home", action = "Index", id = UrlParameter.Optional });
	}

	/// <summary>
	/// The path the browser goes to when redirected.
	/// </summary>
	public string Redirect {
		get { return new Uri(new Uri("http://localhost"), Location).AbsolutePath; }
	}

	public Invocation(Controller controller, string action, NameValueCollection form, object routeValues = null) {
		// This wraps HttpContext.Current, so a current context must already exist when an
		// Invocation is made.
		var http = new Context(HttpContext.Current, form, this);
		Cookies = http.Response.Cookies;
		var route = new RouteData();
		// The route's controller value is the class name without its suffix: RequestController
		// becomes "Request".
		route.Values["controller"] = controller.GetType().Name.Replace("Controller", "");
		route.Values["action"] = action;
		// Extra route values, such as id or requestId, become values that model binding can supply
		// to the action's parameters. A null routeValues adds nothing.
		foreach (var value in new RouteValueDictionary(routeValues))
			route.Values[value.Key] = value.Value;
		controller.ControllerContext = new ControllerContext(new RequestContext(http, route), controller);
		// ViewEngines.Engines is process-wide, so each Invocation replaces whatever engine was
		// registered before it with itself.
		ViewEngines.Engines.Clear();
		ViewEngines.Engines.Add(this);
		// InvokeAction returns false when no action matches the name and verb, so a wrong action
		// name fails the test here.
		Assert.True(controller.ActionInvoker.InvokeAction(controller.ControllerContext, action));
	}

	/// <summary>
	/// The engine records the view name and returns itself as the view. The master name is ignored.
	/// </summary>
	public ViewEngineResult FindView(ControllerContext context, string viewName, string masterName, bool useCache) {
		View = viewName;
		return new ViewEngineResult(this, this);
	}
	public ViewEngineResult FindPartialView(ControllerContext context, string viewName, bool useCache) {
		return FindView(context, viewName, null, useCache);
	}
	public void ReleaseView(ControllerContext context, IView view) {
	}
	/// <summary>
	/// Render keeps the view data instead of writing anything, so the writer stays empty.
	/// </summary>
	public void Render(ViewContext context, TextWriter writer) {
		Model = context.ViewData.Model;
		ModelState = context.ViewData.ModelState;
	}

	/// <summary>
	/// Only Request and Response are replaced; everything else comes from the wrapped context.
	/// </summary>
	class Context : HttpContextWrapper {
		readonly HttpRequestBase request;
		readonly HttpResponseBase response;
		public Context(HttpContext context, NameValueCollection form, Invocation invocation) : base(context) {
			request = new Request(context.Request, form);
			response = new Response(context.Response, invocation);
		}
		public override HttpRequestBase Request { get { return request; } }
		public override HttpResponseBase Response { get { return response; } }
		// as the site has it, so that [HandleError] takes part
		public override bool IsCustomErrorEnabled { get { return true; } }
	}
	class Request : HttpRequestWrapper {
		readonly NameValueCollection form;
		public Request(HttpRequest request, NameValueCollection form) : base(request) {
			this.form = form;
		}
		/// <summary>
		/// A null form makes the request a GET and any form a POST, which decides whether a GET or
		/// a POST action of the same name is chosen.
		/// </summary>
		public override string HttpMethod { get { return form == null ? "GET" : "POST"; } }
		public override NameValueCollection Form { get { return form ?? new NameValueCollection(); } }
		public override NameValueCollection Headers { get { return new NameValueCollection(); } }
		/// <summary>
		/// With "/" as the application path, the URLs the framework builds are rooted at "/", as
		/// the expected redirects show.
		/// </summary>
		public override string ApplicationPath { get { return "/"; } }
	}
	class Response : HttpResponseWrapper {
		readonly Invocation invocation;
		public Response(HttpResponse response, Invocation invocation) : base(response) {
			this.invocation = invocation;
		}
		/// <summary>
		/// The target is stored instead of a redirect being sent, and endResponse is ignored.
		/// </summary>
		public override void Redirect(string url, bool endResponse) {
			invocation.Location = url;
		}
		public override string ApplyAppPathModifier(string virtualPath) {
			return virtualPath;
		}
	}
}

/// <summary>
/// The rows of the request tests: a user (SCOPE\&lt;user&gt;) with a contact and the rights asked for, a
/// requestor, a priority, a status, and requests.
/// </summary>
public abstract class RequestRows {
	/// <summary>
	/// The tests compare these three state ids against rows whose codes are "New", "InProgress" and
	/// "Closed", so the ids must be those of the rows already in the database.
	/// </summary>
	protected static readonly Guid New = new Guid("2E8A2A10-4A4E-4F0B-9A35-2C1D1D6A0001"), InProgress = new Guid("2E8A2A10-4A4E-4F0B-9A35-2C1D1D6A0002"), Closed = new Guid("2E8A2A10-4A4E-4F0B-9A35-2C1D1D6A0003");
	/// <summary>
	/// xunit creates a new instance for each test, so every test gets its own contact, requestor,
	/// priority and status ids.
	/// </summary>
	protected readonly Guid contact = Guid.NewGuid(), requestor = Guid.NewGuid(), priority = Guid.NewGuid(), status = Guid.NewGuid();
	/// <summary>
	/// The user name is "u" plus eight hex digits. It also suffixes the codes and numbers, so tests
	/// that share a database never collide.
	/// </summary>
	protected readonly string user = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
	protected string ConnectionString;

	protected void AddRows(params string[] granted) {
		Guid id = Guid.NewGuid(), principal = Guid.NewGuid(), role = Guid.NewGuid();
		using (var db = new AuthenticationDataContext(ConnectionString)) {
			db.User.InsertOnSubmit(new AuthenticationEntities.User { Id = id, UserName = user, ScopeName = "SCOPE" });
			db.Contact.InsertOnSubmit(new AuthenticationEntities.Contact { Id = contact, Code = "Contact " + user, UserID = id });
			db.Principal.InsertOnSubmit(new Principal { Id = principal, UserID = id });
			db.Role.InsertOnSubmit(new Role { Id = role });
			db.UserRole.InsertOnSubmit(new UserRole { Id = Guid.NewGuid(), PrincipalID = principal, RoleID = role });
			foreach (string pattern in granted)
				db.Permission.InsertOnSubmit(new Permission { Id = Guid.NewGuid(), RoleID = role, PermissionPathPattern = pattern });
			db.SubmitChanges();
		}
		using (var db = Database()) {
			Guid requestorContact = Guid.NewGuid();
			db.Contact.InsertOnSubmit(new RequestEntities.Contact { Id = requestorContact, Code = "Requestor " + user, Email = user + "@example.com" });
			db.Requestor.InsertOnSubmit(new RequestEntities.Requestor { Id = requestor, ContactID = requestorContact });
			db.RequestPriority.InsertOnSubmit(new RequestPriority { Id = priority, Code = "P " + user });
			db.RequestStateHistoryStatus.InsertOnSubmit(new RequestStateHistoryStatus { Id = status, Code = "S " + user });
			db.SubmitChanges();
		}
	}

	// A request in the given state, with an earlier New entry, assigned to the contact when given.
	protected Request AddRequest(string number, Guid state, Guid? assignedTo) {
		using (var db = Database()) {
			// The number gets the user as a suffix, so "A" becomes "A" followed by the user name.
			// The current history id is chosen up front and is the id the current history row is
			// given below.
			var request = new Request { Id = Guid.NewGuid(), Number = number + user, Subject = "Subject " + number, RequestorID = requestor, RequestPriorityID = priority, CurrentRequestStateHistoryID = Guid.NewGuid() };
			db.Request.InsertOnSubmit(request);
			// the request and its history refer to each other, so they go in one at a time
			db.SubmitChanges();
			// The New entry is dated a day earlier, so ordering by date puts it before the current
			// entry. Only the current entry gets the status.
			db.RequestStateHistory.InsertOnSubmit(new RequestStateHistory { Id = Guid.NewGuid(), RequestID = request.Id, EffectiveDate = DateTime.Now.AddDays(-1), RequestStateID = New });
			db.RequestStateHistory.InsertOnSubmit(new RequestStateHistory { Id = request.CurrentRequestStateHistoryID, RequestID = request.Id, EffectiveDate = DateTime.Now, RequestStateID = state, RequestStateHistoryStatusID = status });
			// An assignment goes through a RequestAssignee for the given contact, and a null
			// contact leaves the request unassigned.
			if (assignedTo != null) {
				var assignee = new RequestAssignee { Id = Guid.NewGuid(), ContactID = assignedTo.Value };
				db.RequestAssignee.InsertOnSubmit(assignee);
				db.RequestAssignment.InsertOnSubmit(new RequestAssignment { Id = Guid.NewGuid(), RequestAssigneeID = assignee.Id, RequestID = request.Id });
			}
			db.SubmitChanges();
			return request;
		}
	}

	protected RequestDataContext Database() {
		return new RequestDataContext(ConnectionString);
	}
}

// Browsing, viewing, creating, commenting on and closing requests, and requestors' remarks, through
// the controllers and repositories over the SQL Server stand-in.
[Collection("Application")]
public class RequestTests : RequestRows {
	readonly ApplicationDatabase app;

	public RequestTests(ApplicationDatabase app) {
		this.app = app;
		ConnectionString = app.Database.ConnectionString;
	}

	void AddUser(params string[] granted) {
		AddRows(granted);
		app.SignIn(@"SCOPE\" + user);
	}

	/// <summary>
	/// currentHistory defaults to the request's real current entry. Passing another Guid posts as
	/// if the form had been opened before the request changed.
	/// </summary>
	static NameValueCollection Form(Request request, string comment, Guid? currentHistory = null) {
		return new NameValueCollection {
			{ "RequestID", request.Id.ToString() },
			{ "CurrentRequestStateHistoryID", (currentHistory ?? request.CurrentRequestStateHistoryID).ToString() },
			{ "EffectiveDate", DateTime.Now.ToString() },
			{ "RequestStateHistoryStatusID", "" },
			{ "Comment", comment },
			{ "CommentToRequestor", "To you " + comment }
		};
	}

	[Fact]
	public void IndexListsTheUsersInProgressAssignedRequests() {
		AddUser("Table.Request.*");
		Request mine = AddRequest("A", InProgress, contact);
		AddRequest("B", New, contact);
		AddRequest("C", Closed, contact);
		AddRequest("D", InProgress, Guid.NewGuid());
		AddRequest("E", InProgress, null);
		// Only A qualifies. B is New, C is Closed, D is assigned to another contact, and E has no
		// assignment.
		var index = new Invocation(new RequestController(), "Index", null);
		Assert.Equal(new[] { mine.Id }, ((IQueryable<Request>)index.Model).Select(r => r.Id).ToArray());
	}

	[Fact]
	public void ViewShowsTheRequestWithItsHistory() {
		AddUser("Table.Request.*");
		Request request = AddRequest("A", InProgress, null);
		var view = new Invocation(new RequestController(), "View", null, new { id = request.Id, resultMessage = "Done" });
		var shown = (Request)view.Model;
		Assert.Equal("Subject A", shown.Subject);
		// Sorting by date descending lists the current InProgress entry before the earlier New
		// one.
		Assert.Equal(new[] { InProgress, New }, shown.RequestStateHistoryRequest.OrderByDescending(h => h.EffectiveDate).Select(h => h.RequestStateID).ToArray());
		Assert.Equal("InProgress", shown.CurrentRequestStateHistory.RequestState.Code);
	}

	[Fact]
	public void UserWithoutTheRequestRightsGetsNoPermission() {
		// The user has rights on history entries only, not "Table.Request.*", and both actions
		// answer with the NoPermission view.
		AddUser("Table.RequestStateHistory.*");
		Request request = AddRequest("A", InProgress, contact);
		Assert.Equal("NoPermission", new Invocation(new RequestController(), "Index", null).View);
		Assert.Equal("NoPermission", new Invocation(new RequestController(), "View", null, new { id = request.Id }).View);
	}

	Request OpenNewRequest() {
		// The GET Create for a requestor returns a request with an id and a reserved number. The
		// POST must send these back.
		return (Request)new Invocation(new RequestController(), "Create", null, new { requestorID = requestor }).Model;
	}
	Invocation PostNewRequest(Request opened, string subject) {
		return new Invocation(new RequestController(), "Create", new NameValueCollection {
			{ "Id", opened.Id.ToString() }, { "RequestorID", requestor.ToString() }, { "Number", opened.Number },
			{ "Subject", subject }, { "Description", "Leaks" }, { "RequestPriorityID", priority.ToString() } });
	}

	[Fact]
	public void CreateSavesANewRequestUnderTheNumberReservedForItsForm() {
		// AddUser with no patterns shows that creating a request needs no granted permission.
		AddUser();
		Request opened = OpenNewRequest();
		Assert.Matches(@"^R\d{6}$", opened.Number);
		// A successful create redirects to "/".
		Assert.Equal("/", PostNewRequest(opened, "Pump leaks").Location);
		using (var db = Database()) {
			Request saved = db.Request.Single(r => r.Id == opened.Id);
			Assert.Equal(new[] { opened.Number, "Pump leaks", "Leaks", "New" }, new[] { saved.Number, saved.Subject, saved.Description, saved.CurrentRequestStateHistory.RequestState.Code });
			Assert.Equal(requestor, saved.RequestorID);
			Assert.Equal(priority, saved.RequestPriorityID);
			Assert.Equal(saved.Id, saved.CurrentRequestStateHistory.RequestID);
		}
	}

	[Fact]
	public void AnAbandonedFormsNumberIsHandedOutAgain() {
		AddUser();
		Request first = OpenNewRequest();
		// opening another form gives back the first one's number, which the new form takes
		Request second = OpenNewRequest();
		// The second form is given the first form's number, so the first form's reservation has
		// been released.
		Assert.Equal(first.Number, second.Number);
		PostNewRequest(second, "Second");
		// the first form's reservation is gone: it gets the next number
		PostNewRequest(first, "First");
		string firstSaved;
		using (var db = Database()) {
			Assert.Equal(second.Number, db.Request.Single(r => r.Id == second.Id).Number);
			firstSaved = db.Request.Single(r => r.Id == first.Id).Number;
		}
		// Ordinal comparison follows the numeric order because numbers are "R" plus six digits;
		// for example "R000002" sorts after "R000001". The first form gets a later number than the
		// second, and a form opened afterwards gets a later one still.
		Assert.True(string.CompareOrdinal(firstSaved, second.Number) > 0 && string.CompareOrdinal(OpenNewRequest().Number, firstSaved) > 0);
	}

	[Fact]
	public void AnEmptySubjectIsARuleViolationShownOnTheForm() {
		AddUser();
		Request opened = OpenNewRequest();
		var shown = PostNewRequest(opened, "");
		Assert.Equal("Create", shown.View);
		Assert.NotEmpty(shown.ModelState["Subject"].Errors);
		// The redisplayed form still has the priority pick list filled, including this test's
		// priority.
		Assert.Contains(((Request)shown.Model).RequestPriorityPickList, p => p.Value == priority.ToString());
		using (var db = Database())
			Assert.False(db.Request.Any(r => r.Id == opened.Id));
	}

	[Fact]
	public void AddCommentAddsAnEntryInTheCurrentState() {
		AddUser("Table.RequestStateHistory.*");
		Request request = AddRequest("A", InProgress, contact);
		// The GET form is filled in from the request: its number and the status of its current
		// entry.
		var opened = (RequestStateHistoryModel)new Invocation(new RequestStateHistoryController(), "AddComment", null, new { requestId = request.Id, currentRequestStateHistoryId = request.CurrentRequestStateHistoryID }).Model;
		Assert.Equal(request.Number, opened.RequestNumber);
		Assert.Equal(status, opened.RequestStateHistoryStatusID);
		NameValueCollection badDate = Form(request, "Checked");
		// "tomorrow" is not a date, so the POST shows the form again with an error on
		// EffectiveDate.
		badDate["EffectiveDate"] = "tomorrow";
		var shown = new Invocation(new RequestStateHistoryController(), "AddComment", badDate);
		Assert.Equal("AddComment", shown.View);
		Assert.NotEmpty(shown.ModelState["EffectiveDate"].Errors);
		Assert.Equal("/Request/View/" + request.Id, new Invocation(new RequestStateHistoryController(), "AddComment", Form(request, "Checked")).Redirect);
		using (var db = Database()) {
			RequestStateHistory added = db.Request.Single(r => r.Id == request.Id).CurrentRequestStateHistory;
			Assert.Equal(new[] { "Checked", "To you Checked", "InProgress" }, new[] { added.Comment, added.CommentToRequestor, added.RequestState.Code });
			// Signing in again as the same user returns the same UserID, which the new entry
			// records as its author.
			Assert.Equal(app.SignIn(@"SCOPE\" + user).UserID, added.UserID);
		}
	}

	[Fact]
	public void CloseMovesTheRequestToTheClosedState() {
		AddUser("Table.RequestStateHistory.*");
		Request request = AddRequest("A", InProgress, contact);
		// Closing redirects to the request list, while adding a comment redirects to the request's
		// view.
		Assert.Equal("/Request/Index", new Invocation(new RequestStateHistoryController(), "Close", Form(request, "Fixed")).Redirect);
		using (var db = Database()) {
			RequestStateHistory closing = db.Request.Single(r => r.Id == request.Id).CurrentRequestStateHistory;
			Assert.Equal(new[] { "Fixed", "Closed" }, new[] { closing.Comment, closing.RequestState.Code });
		}
	}

	[Fact]
	public void ARequestChangedSinceTheFormOpenedGoesBackToItsView() {
		AddUser("Table.RequestStateHistory.*");
		Request request = AddRequest("A", InProgress, contact);
		string view = "/Request/View/" + request.Id;
		// A current history id that no longer matches sends each of the three calls back to the
		// request's view. The count of 2 (the New and current entries from AddRequest) proves
		// nothing was added.
		Assert.Equal(view, new Invocation(new RequestStateHistoryController(), "Close", null, new { requestId = request.Id, currentRequestStateHistoryId = Guid.NewGuid() }).Redirect);
		Assert.Equal(view, new Invocation(new RequestStateHistoryController(), "AddComment", Form(request, "Late", Guid.NewGuid())).Redirect);
		Assert.Equal(view, new Invocation(new RequestStateHistoryController(), "Close", Form(request, "Late", Guid.NewGuid())).Redirect);
		using (var db = Database())
			Assert.Equal(2, db.RequestStateHistory.Count(h => h.RequestID == request.Id));
	}

	NameValueCollection Remark(Request request, string email) {
		return new NameValueCollection { { "RequestID", request.Id.ToString() }, { "CurrentRequestStateHistoryID", request.CurrentRequestStateHistoryID.ToString() }, { "RequestorEmail", email }, { "Comment", "Still leaking" } };
	}

	[Fact]
	public void RequestorRemarksOnTheirRequestAndTheirAddressIsRemembered() {
		AddUser();
		Request request = AddRequest("A", InProgress, null);
		// A cookie on the current request supplies the remembered address that the GET form shows.
		HttpContext.Current.Request.Cookies.Add(new HttpCookie("MainBossRemote") { Values = { { "requestorEmail", "remembered@example.com" } } });
		var opened = (RequestStateHistoryModel)new Invocation(new RequestorController(), "AddComment", null, new { requestId = request.Id, currentRequestStateHistoryId = request.CurrentRequestStateHistoryID }).Model;
		Assert.Equal(new[] { request.Number, "remembered@example.com" }, new[] { opened.RequestNumber, opened.RequestorEmail });
		// An upper-case version of the requestor's address is accepted, so the email match ignores
		// case. The cookie stores the address as it was posted.
		var posted = new Invocation(new RequestorController(), "AddComment", Remark(request, user.ToUpper() + "@example.com"));
		Assert.Equal("/", posted.Location);
		Assert.Equal(user.ToUpper() + "@example.com", posted.Cookies["MainBossRemote"]["requestorEmail"]);
		using (var db = Database()) {
			RequestStateHistory remark = db.Request.Single(r => r.Id == request.Id).CurrentRequestStateHistory;
			Assert.Equal(new[] { "Still leaking", "InProgress" }, new[] { remark.Comment, remark.RequestState.Code });
			Assert.Equal(status, remark.RequestStateHistoryStatusID);
		}
	}

	[Fact]
	public void OnlyTheRequestorRemarksAndOnlyOnARequestNotClosed() {
		AddUser();
		Request open = AddRequest("A", InProgress, null), closed = AddRequest("B", Closed, null);
		// An address that isn't the requestor's gets a RequestorEmail error and no cookie is set.
		var refused = new Invocation(new RequestorController(), "AddComment", Remark(open, "someone@example.com"));
		Assert.Equal("AddComment", refused.View);
		Assert.NotEmpty(refused.ModelState["RequestorEmail"].Errors);
		Assert.DoesNotContain("MainBossRemote", refused.Cookies.AllKeys);
		// On a closed request both the GET and the POST answer with CanNoLongerMakeRemarks.
		Assert.Equal("CanNoLongerMakeRemarks", new Invocation(new RequestorController(), "AddComment", null, new { requestId = closed.Id, currentRequestStateHistoryId = closed.CurrentRequestStateHistoryID }).View);
		Assert.Equal("CanNoLongerMakeRemarks", new Invocation(new RequestorController(), "AddComment", Remark(closed, user + "@example.com")).View);
		using (var db = Database())
			Assert.Equal(4, db.RequestStateHistory.Count(h => h.RequestID == open.Id || h.RequestID == closed.Id));
	}
}

// The request pages as the started site serves them.
public class RequestPageTests : RequestRows, IClassFixture<Hosting> {
	readonly Hosting hosting;
	/// <summary>
	/// The session cookies belong to this instance, so each test starts a new session.
	/// </summary>
	readonly CookieContainer session = new CookieContainer();

	public RequestPageTests(Hosting hosting) {
		this.hosting = hosting;
		// The rows go into the running site's database. AddRows is used instead of an in-process
		// sign-in because the user signs in over HTTP.
		ConnectionString = hosting.ConnectionString;
	}

	// The page at path as SCOPE\<user> gets it in this session; with a form, posted.
	string Page(string path, string form = null) {
		var request = (HttpWebRequest)WebRequest.Create(hosting.Url + path);
		request.Credentials = new NetworkCredential(user, "any", "SCOPE");
		request.CookieContainer = session;
		if (form != null) {
			request.Method = "POST";
			request.ContentType = "application/x-www-form-urlencoded";
			using (var writer = new StreamWriter(request.GetRequestStream()))
				writer.Write(form);
		}
		using (var response = request.GetResponse())
		using (var reader = new StreamReader(response.GetResponseStream()))
			return reader.ReadToEnd();
	}

	[Fact]
	public void IndexShowsEachRequestsNumberPriorityAndStatus() {
		AddRows("Table.Request.*");
		Request request = AddRequest("A", InProgress, contact);
		string page = Page("Request");
		Assert.Contains("<a href=\"/Request/View/" + request.Id + "\">A" + user + "</a>", page);
		Assert.Contains("<td>P " + user + "</td>", page);
		Assert.Contains("<td>S " + user + "</td>", page);
		// The href is HTML-encoded, which is why the separator appears as "&amp;".
		Assert.Contains("/RequestStateHistory/Close?requestId=" + request.Id + "&amp;currentRequestStateHistoryId=" + request.CurrentRequestStateHistoryID, page);
	}

	[Fact]
	public void TheCreateFormPostsWhatCreateReads() {
		AddRows();
		string path = "Request/Create?requestorID=" + requestor;
		// The id is read from the hidden Id input of the served form. Posting it back with the
		// field names the form uses proves those names match what Create binds.
		string id = Regex.Match(Page(path), "name=\"Id\" type=\"hidden\" value=\"([^\"]*)\"").Groups[1].Value;
		// "Door+sticks" decodes to "Door sticks". The empty Description is allowed.
		Page(path, "Id=" + id + "&RequestorID=" + requestor + "&Subject=Door+sticks&Description=&RequestPriorityID=" + priority);
		using (var db = Database())
			Assert.Equal("Door sticks", db.Request.Single(r => r.Id == new Guid(id)).Subject);
	}
}
