using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using AuthenticationEntities;
using Dalsavik.MainBossRemote.Controllers;
using Dalsavik.MainBossRemote.Models;
using UnitEntities;
using Xunit;
using Location = UnitEntities.Location;
using User = AuthenticationEntities.User;

// Viewing a unit and the signed-in user's assignment status, through the controllers as MVC runs them.
[Collection("Application")]
public class UnitTests {
	readonly ApplicationDatabase app;

	public UnitTests(ApplicationDatabase app) {
		this.app = app;
	}

	// Records the view that an action renders, and its model.
	class Views : IViewEngine, IView {
		public string Name;
		public object Model;
		public ViewEngineResult FindView(ControllerContext context, string viewName, string masterName, bool useCache) {
			Name = viewName;
			return new ViewEngineResult(this, this);
		}
		public ViewEngineResult FindPartialView(ControllerContext context, string viewName, bool useCache) {
			return new ViewEngineResult(new string[0]);
		}
		public void ReleaseView(ControllerContext context, IView view) {
		}
		public void Render(ViewContext context, TextWriter writer) {
			Model = context.ViewData.Model;
		}
	}

	// The signed-in request, on a server without custom error pages (which would read the site's settings).
	class Request : HttpContextWrapper {
		public Request() : base(HttpContext.Current) {
		}
		public override bool IsCustomErrorEnabled {
			get { return false; }
		}
	}

	static Views Invoke(Controller controller, string action, object id = null) {
		var views = new Views();
		// MVC's own view engines read the site's settings when made during a request; there is no site here.
		HttpContext request = HttpContext.Current;
		HttpContext.Current = null;
		ViewEngines.Engines.Clear();
		HttpContext.Current = request;
		ViewEngines.Engines.Add(views);
		var route = new RouteData();
		route.Values["action"] = action;
		route.Values["id"] = id;
		controller.ControllerContext = new ControllerContext(new Request(), route, controller);
		Assert.True(controller.ActionInvoker.InvokeAction(controller.ControllerContext, action));
		return views;
	}

	// A MainBoss user SCOPE\<name> holding the rights; returns the user's contact.
	internal static Guid AddUser(string connection, string name, params string[] granted) {
		Guid user = Guid.NewGuid(), contact = Guid.NewGuid(), principal = Guid.NewGuid(), role = Guid.NewGuid();
		using (var db = new AuthenticationDataContext(connection)) {
			db.User.InsertOnSubmit(new User { Id = user, UserName = name, ScopeName = "SCOPE" });
			db.Contact.InsertOnSubmit(new AuthenticationEntities.Contact { Id = contact, Code = name, UserID = user });
			db.Principal.InsertOnSubmit(new Principal { Id = principal, UserID = user });
			db.Role.InsertOnSubmit(new Role { Id = role });
			db.UserRole.InsertOnSubmit(new UserRole { Id = Guid.NewGuid(), PrincipalID = principal, RoleID = role });
			foreach (string pattern in granted)
				db.Permission.InsertOnSubmit(new Permission { Id = Guid.NewGuid(), RoleID = role, PermissionPathPattern = pattern });
			db.SubmitChanges();
		}
		return contact;
	}

	// Unit PUMP in location BLDG, with an attachment and a specification.
	internal static Guid AddUnit(string connection) {
		Guid building = Guid.NewGuid(), place = Guid.NewGuid(), relative = Guid.NewGuid(), usage = Guid.NewGuid(), unit = Guid.NewGuid();
		using (var db = new UnitDataContext(connection)) {
			db.Location.InsertOnSubmit(new Location { Id = building, Code = "BLDG" });
			db.Location.InsertOnSubmit(new Location { Id = place, Code = "BLDG-PUMP", Desc = "Feed pump", Comment = "Oil monthly" });
			db.RelativeLocation.InsertOnSubmit(new RelativeLocation { Id = relative, Code = "PUMP", LocationID = place, ContainingLocationID = building });
			db.UnitUsage.InsertOnSubmit(new UnitUsage { Id = usage, Code = "Water" });
			db.Unit.InsertOnSubmit(new Unit { Id = unit, RelativeLocationID = relative, Make = "Acme", Model = "P2", Serial = "S9", Drawing = "D-4", UnitUsageID = usage });
			db.Attachment.InsertOnSubmit(new Attachment { Id = Guid.NewGuid(), UnitLocationID = place, Code = "Manual", Path = "http://docs/pump.pdf" });
			db.Specification.InsertOnSubmit(new Specification { Id = Guid.NewGuid(), UnitLocationID = place, SpecificationFormID = Guid.NewGuid(), Code = "Motor", ReportText = "5 kW" });
			db.SubmitChanges();
		}
		return unit;
	}

	[Fact]
	public void UnitIsViewedWithItsLocationCodesAttachmentAndSpecification() {
		AddUser(app.Database.ConnectionString, "unitviewer", "Table.Unit.View");
		Guid unit = AddUnit(app.Database.ConnectionString);
		app.SignIn(@"SCOPE\unitviewer");

		Views views = Invoke(new UnitController(), "View", unit);
		var model = (Unit)views.Model;
		Assert.Equal("PUMP", model.BaseRelativeLocation.Code);
		Assert.Equal("BLDG", model.BaseRelativeLocation.ContainingLocation.Code);
		Assert.Equal("Feed pump", model.BaseRelativeLocation.BaseLocation.Desc);
		Assert.Equal("Oil monthly", model.BaseRelativeLocation.BaseLocation.Comment);
		Assert.Equal(new[] { "Acme", "P2", "S9", "D-4", "Water" }, new[] { model.Make, model.Model, model.Serial, model.Drawing, model.UnitUsage.Code });
		Assert.Null(model.UnitCategory);
		Assert.Equal("http://docs/pump.pdf", model.BaseRelativeLocation.BaseLocation.AttachmentUnitLocation.Single().Path);
		Assert.Equal("5 kW", model.BaseRelativeLocation.BaseLocation.SpecificationUnitLocation.Single().ReportText);
	}

	[Fact]
	public void AssignmentOfANameThatIsNoMainBossUserIsNoPermission() {
		app.SignIn(@"SCOPE\stranger");
		Views views = Invoke(new AssignmentController(), "Index");
		Assert.Equal("NoPermission", views.Name);
		Assert.Equal("You must be a MainBoss User to view your Assignment status", ((NoPermissionException)views.Model).Message);
	}
}

// The unit page as the started site shows it.
public class UnitPageTests : IClassFixture<Hosting> {
	readonly Hosting hosting;

	public UnitPageTests(Hosting hosting) {
		this.hosting = hosting;
	}

	[Fact]
	public void UnitPageShowsTheContainingLocationAndTheDrawing() {
		UnitTests.AddUser(hosting.ConnectionString, "unitpage", "Table.Unit.View");
		var request = WebRequest.Create(hosting.Url + "Unit/View/" + UnitTests.AddUnit(hosting.ConnectionString));
		request.Credentials = new NetworkCredential("unitpage", "any", "SCOPE");
		string page;
		using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
			page = reader.ReadToEnd();
		Assert.Contains("View Unit PUMP</h2>", page);
		Assert.Contains("<tr><th>Location</th><td>BLDG</td></tr>", page);
		Assert.Contains("<tr><th>Drawing</th><td>D-4</td></tr>", page);
		Assert.Contains("<th>Manual</th><td><a href=\"http://docs/pump.pdf\">", page);
		Assert.Contains("<h3>Motor</h3>", page);
	}
}
