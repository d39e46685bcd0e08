/*
 * WorkOrderRows writes rows straight into the started site's SQL Server database, building each
 * parameterized INSERT from an anonymous object's properties. It also reads single values back and
 * sends authenticated HTTP requests to the site. Its constructor seeds a user with a contact, a
 * role allowed every table and an expense model entry, and its helpers add work orders, demands,
 * items and labor on top. WorkOrderTests calls the controllers in-process with forms built the way
 * the pages post them, including the serialized OriginalValuesModel, which some tests alter so the
 * actions refuse a work order that has moved on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dalsavik.Libraries.MVC;
using Dalsavik.Libraries.MVC.Models;
using Dalsavik.MainBossRemote.Controllers;
using Dalsavik.MainBossRemote.Models;
using WorkOrderEntities;
using Xunit;

// Rows of the work order jobs in the database of the started site: a MainBoss user OFFICE\<name>
// allowed every table, an expense model, and the work orders and demands the tests add.
public abstract class WorkOrderRows {
	/// <summary>
	/// Fixed state Ids that AddWorkOrder writes as the current state; the Index test expects Open
	/// work orders to be listed and Closed ones left out.
	/// </summary>
	protected static readonly Guid Open = new Guid("EAF985D5-5331-4154-AC71-B7C8A6F9019A"), Closed = new Guid("8C4B26B4-36D9-42F6-B180-333A9EFF4B0F");
	protected readonly Hosting hosting;
	/// <summary>
	/// Per-instance Ids: contact is the assignee the user owns; model and category tie work orders
	/// and demands to the expense model entry; expense is the cost center that entry charges; store
	/// and shop are the item and labor cost centers.
	/// </summary>
	protected readonly Guid contact = Guid.NewGuid(), model = Guid.NewGuid(), category = Guid.NewGuid(), expense = Guid.NewGuid(), store = Guid.NewGuid(), shop = Guid.NewGuid();
	/// <summary>
	/// A fresh u-prefixed name of eight hex digits per instance, so tests never share a user.
	/// </summary>
	protected readonly string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);

	/// <summary>
	/// Chains User to Contact and, through Principal, UserRole and Role, to a Permission on pattern
	/// Table.*. The expense model entry maps category to expense, which is why the actualizing test
	/// finds both transactions going to expense.
	/// </summary>
	protected WorkOrderRows(Hosting hosting) {
		this.hosting = hosting;
		Guid user = Guid.NewGuid(), principal = Guid.NewGuid(), role = Guid.NewGuid();
		Insert("User", new { Id = user, UserName = name, ScopeName = "Office" });
		Insert("Contact", new { Id = contact, Code = name, UserID = user });
		Insert("Principal", new { Id = principal, UserID = user });
		Insert("Role", new { Id = role });
		Insert("UserRole", new { Id = Guid.NewGuid(), PrincipalID = principal, RoleID = role });
		Insert("Permission", new { Id = Guid.NewGuid(), RoleID = role, PermissionPathPattern = "Table.*" });
		Insert("WorkOrderExpenseModelEntry", new { Id = Guid.NewGuid(), WorkOrderExpenseModelID = model, WorkOrderExpenseCategoryID = category, CostCenterID = expense });
	}

	protected void Insert(string table, object row) {
		var columns = row.GetType().GetProperties();
		using (var connection = new SqlConnection(hosting.ConnectionString)) {
			connection.Open();
			var command = new SqlCommand(string.Format("INSERT INTO [dbo].[{0}] ({1}) VALUES ({2})", table,
				string.Join(", ", columns.Select(c => "[" + c.Name + "]")), string.Join(", ", columns.Select(c => "@" + c.Name))), connection);
			foreach (var c in columns)
				command.Parameters.AddWithValue("@" + c.Name, c.GetValue(row, null));
			command.ExecuteNonQuery();
		}
	}

	protected object Scalar(string sql, object id) {
		using (var connection = new SqlConnection(hosting.ConnectionString)) {
			connection.Open();
			var command = new SqlCommand(sql, connection);
			command.Parameters.AddWithValue("@id", id);
			return command.ExecuteScalar();
		}
	}

	// The response to a GET, or to a POST of the form fields, from the signed-in user, redirects not followed.
	protected string Send(string path, out string location, params string[] form) {
		var request = (HttpWebRequest)WebRequest.Create(hosting.Url + path);
		// The Basic header is set by hand so the credentials go with the first request instead of
		// waiting for a challenge.
		request.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(@"OFFICE\" + name + ":any"));
		// Redirects are returned as they are, so the caller can read the Location they point to.
		request.AllowAutoRedirect = false;
		if (form.Length > 0) {
			// The form is alternating names and values; integer division drops an odd trailing
			// name, and only values are escaped, so ("Comment", "a b") posts Comment=a%20b.
			byte[] body = Encoding.UTF8.GetBytes(string.Join("&", Enumerable.Range(0, form.Length / 2).Select(i => form[2 * i] + "=" + Uri.EscapeDataString(form[2 * i + 1]))));
			request.Method = "POST";
			request.ContentType = "application/x-www-form-urlencoded";
			using (var stream = request.GetRequestStream())
				stream.Write(body, 0, body.Length);
		}
		using (var response = (HttpWebResponse)request.GetResponse())
		using (var reader = new StreamReader(response.GetResponseStream())) {
			location = response.Headers["Location"];
			return reader.ReadToEnd();
		}
	}

	// A work order in the state, assigned to the signed-in user's contact or to another's; returns its Id.
	protected Guid AddWorkOrder(string number, Guid state, bool assigned) {
		Guid id = Guid.NewGuid(), history = Guid.NewGuid(), assignee = Guid.NewGuid();
		// The work order and its history row point at each other; the zero totals and empty
		// temporary storage describe a work order with nothing demanded yet.
		Insert("WorkOrder", new { Id = id, Number = number, UnitLocationID = Guid.NewGuid(), CurrentWorkOrderStateHistoryID = history, Subject = "Fix " + number, WorkOrderExpenseModelID = model,
			StartDateEstimate = DateTime.Today, EndDateEstimate = DateTime.Today, SelectPrintFlag = false, TotalDemand = 0m, TotalActual = 0m, TemporaryStorageEmpty = true });
		Insert("WorkOrderStateHistory", new { Id = history, EntryDate = DateTime.Today, EffectiveDate = DateTime.Today, EffectiveDateReadonly = false, WorkOrderID = id, WorkOrderStateID = state });
		Insert("WorkOrderAssignee", new { Id = assignee, ContactID = assigned ? contact : Guid.NewGuid(), ReceiveNotification = false });
		Insert("WorkOrderAssignmentAll", new { Id = Guid.NewGuid(), WorkOrderAssigneeID = assignee, WorkOrderID = id });
		return id;
	}

	/// <summary>
	/// Every demand carries the shared category, so through the expense model entry its actuals are
	/// charged to expense.
	/// </summary>
	Guid AddDemand(Guid workOrder) {
		Guid demand = Guid.NewGuid();
		Insert("Demand", new { Id = demand, WorkOrderID = workOrder, DemandActualCalculationInitValue = 0, WorkOrderExpenseCategoryID = category, EntryDate = DateTime.Now, ActualCost = 0m });
		return demand;
	}

	// 4 filters at 2.50 from the store, then 3 hours of a mechanic at 20.00 an hour.
	protected Guid[] AddItemAndLabor(Guid workOrder) {
		// The item demand is created first, so it comes first in the returned array and among the
		// resources the tests index.
		Guid item = Guid.NewGuid(), location = Guid.NewGuid(), itemLocation = Guid.NewGuid(), labor = Guid.NewGuid(), itemDemand = AddDemand(workOrder);
		Insert("Item", new { Id = item, Code = "Filter", OnHand = 10, OnReserve = 0, OnOrder = 0, Available = 10, TotalCost = 25m });
		Insert("Location", new { Id = location, Code = "Store" });
		Insert("ItemLocation", new { Id = itemLocation, ItemID = item, LocationID = location });
		// 10 on hand at a unit cost of 2.50 gives the total of 25; store is the cost center item
		// actuals are charged from.
		Insert("ActualItemLocation", new { Id = Guid.NewGuid(), ItemLocationID = itemLocation, CostCenterID = store, EffectiveMinimum = 0, EffectiveMaximum = 0, OnHand = 10, OnOrder = 0, OnReserve = 0, UnitCost = 2.5m, TotalCost = 25m });
		Insert("DemandItem", new { Id = Guid.NewGuid(), DemandID = itemDemand, ItemLocationID = itemLocation, Quantity = 4 });
		Guid laborDemand = AddDemand(workOrder);
		Insert("LaborInside", new { Id = labor, Code = "Mechanic", CostCenterID = shop, Cost = 20m });
		// The labor quantity is a time of day on 1 January 1900, and its 3 hours show as 03:00:00.
		Insert("DemandLaborInside", new { Id = Guid.NewGuid(), DemandID = laborDemand, LaborInsideID = labor, Quantity = new DateTime(1900, 1, 1, 3, 0, 0) });
		return new[] { itemDemand, laborDemand };
	}

}

// The work order jobs through their controllers, signed in as the MainBoss user whose contact the work
// orders are assigned to: browse, view, comment, close, and actualize the resources.
[Collection("Application")]
public class WorkOrderTests : WorkOrderRows {
	public WorkOrderTests(ApplicationDatabase app)
		: base(app.Database) {
		app.SignIn(@"OFFICE\" + name);
	}

	static T NewController<T>() where T : Controller, new() {
		var controller = new T();
		// The controller gets a context built on HttpContext.Current as it stands when called,
		// with empty route data.
		controller.ControllerContext = new ControllerContext(new HttpContextWrapper(HttpContext.Current), new RouteData(), controller);
		return controller;
	}

	static FormCollectionWithType Form(params string[] nameValues) {
		var form = new FormCollectionWithType();
		for (int i = 0; i < nameValues.Length; i += 2)
			form.Add(nameValues[i], nameValues[i + 1]);
		return form;
	}

	static WorkOrder ViewModel(Guid workOrder) {
		// Reads the work order back through its View action; the tests use it to see the database
		// state after each action.
		var result = (ViewResult)NewController<WorkOrderController>().View(workOrder, null);
		Assert.Equal(workOrder, result.ViewData["WorkOrderID"]);
		return (WorkOrder)result.Model;
	}

	// The fields that the work order's page posts to Actualize, with the resources checked and the inputs given.
	static string[] ActualizeForm(Guid workOrder, params string[] checkedInputs) {
		var fields = new List<string> { "WorkOrderID", workOrder.ToString(), "OriginalValuesModel", SerializationUtils.Serialize(ViewModel(workOrder).Resources) };
		// Each checked resource posts true then false under its CheckBox_ name, as the MVC
		// checkbox helper's hidden field does, then its Input_ value. For example, (d, "4") adds
		// CheckBox_d=true, CheckBox_d=false and Input_d=4.
		for (int i = 0; i < checkedInputs.Length; i += 2)
			fields.AddRange(new[] { "CheckBox_" + checkedInputs[i], "true", "CheckBox_" + checkedInputs[i], "false", "Input_" + checkedInputs[i], checkedInputs[i + 1] });
		return fields.ToArray();
	}

	[Fact]
	public void IndexListsTheUsersOpenAssignedWorkOrders() {
		AddWorkOrder("WO-2", Open, true);
		AddWorkOrder("WO-1", Open, true);
		AddWorkOrder("WO-3", Closed, true);
		AddWorkOrder("WO-4", Open, false);
		var result = (ViewResult)NewController<WorkOrderController>().Index("Done");
		// WO-2 was added before WO-1, yet the list comes back ordered by number; WO-3 is Closed
		// and WO-4 belongs to another contact, so both are left out.
		Assert.Equal(new[] { "WO-1", "WO-2" }, ((IEnumerable<WorkOrder>)result.Model).Select(w => w.Number));
		Assert.Equal("Done", result.ViewData["ResultMessage"]);
	}

	[Fact]
	public void ViewShowsTheWorkOrderWithItsHistoryAndNoResources() {
		Guid id = AddWorkOrder("WO-5", Open, true);
		WorkOrder w = ViewModel(id);
		Assert.Equal("WO-5", w.Number);
		Assert.Equal("Open", w.WorkOrderStateHistoryWorkOrder.Single().WorkOrderState.Code);
		Assert.Empty(w.Resources);
	}

	[Fact]
	public void AddCommentAddsAHistoryEntryInTheSameState() {
		Guid id = AddWorkOrder("WO-6", Open, true), status = Guid.NewGuid();
		Insert("WorkOrderStateHistoryStatus", new { Id = status, Code = "Waiting" });
		// The form opens with the current history Id, which the post below sends back unchanged.
		var page = (ViewResult)NewController<WorkOrderStateHistoryController>().AddComment(id, ViewModel(id).CurrentWorkOrderStateHistoryID);
		var m = (WorkOrderStateHistoryModel)page.Model;
		Assert.Equal("WO-6", page.ViewData["WorkOrderNumber"]);
		Assert.Contains(m.WorkOrderStateHistoryStatusPickList, s => s.Text == "Waiting");
		var result = (RedirectToRouteResult)NewController<WorkOrderStateHistoryController>().AddComment(Form("WorkOrderID", id.ToString(),
			"CurrentWorkOrderStateHistoryID", m.CurrentWorkOrderStateHistoryID.ToString(), "WorkOrderStateHistoryStatusID", status.ToString(), "Comment", "Parts ordered"));
		Assert.Equal(id, result.RouteValues["workorderId"]);
		WorkOrderStateHistory current = ViewModel(id).CurrentWorkOrderStateHistory;
		// There are two history rows now; the added one keeps the state Open and carries the
		// comment and status.
		Assert.Equal(new object[] { "Parts ordered", "Waiting", "Open", 2 },
			new object[] { current.Comment, current.WorkOrderStateHistoryStatus.Code, current.WorkOrderState.Code, current.WorkOrder.WorkOrderStateHistoryWorkOrder.Count });
		Assert.NotNull(current.UserID);
	}

	// The Close form carries the model it was opened with (OriginalValuesModel) as the page serializes it.
	ActionResult Close(Guid id, Guid history, string closeCode, Action<WorkOrderStateHistoryModel> change) {
		var opened = (WorkOrderStateHistoryModel)((ViewResult)NewController<WorkOrderStateHistoryController>().Close(id, history)).Model;
		// Lets a test alter the opened model before it is posted back, as a stale page would.
		change(opened);
		var controller = NewController<WorkOrderStateHistoryController>();
		// The serializer reads its settings through ASP.NET's configuration, which wants a hosted request.
		HttpContext context = HttpContext.Current;
		HttpContext.Current = null;
		controller.OriginalValuesModel = (WorkOrderStateHistoryModel)SerializationUtils.DeSerialize<WorkOrderStateHistoryModel>(SerializationUtils.Serialize<WorkOrderStateHistoryModel>(opened));
		HttpContext.Current = context;
		// The form carries no history Id; the one checked is the original model's, which is how
		// the concurrency test makes Close refuse.
		return controller.Close(Form("WorkOrderID", id.ToString(), "CloseCodeID", closeCode, "Comment", "All done"));
	}

	[Fact]
	public void CloseClosesTheWorkOrderWithItsCloseCode() {
		Guid id = AddWorkOrder("WO-7", Open, true), closeCode = Guid.NewGuid();
		Insert("CloseCode", new { Id = closeCode, Code = "Repaired" });
		var result = (RedirectToRouteResult)Close(id, ViewModel(id).CurrentWorkOrderStateHistoryID, closeCode.ToString(), opened => { });
		Assert.Equal("../WorkOrder/Index", result.RouteValues["action"]);
		WorkOrder w = ViewModel(id);
		Assert.Equal(new object[] { "Closed", "All done", "Repaired" }, new object[] { w.CurrentWorkOrderStateHistory.WorkOrderState.Code, w.CurrentWorkOrderStateHistory.Comment, w.CloseCode.Code });
		Assert.DoesNotContain(((IEnumerable<WorkOrder>)((ViewResult)NewController<WorkOrderController>().Index(null)).Model), o => o.Id == id);
	}

	[Fact]
	public void AWorkOrderThatMovedOnIsNeitherClosedNorCommented() {
		Guid id = AddWorkOrder("WO-8", Open, true), history = ViewModel(id).CurrentWorkOrderStateHistoryID;
		// Each of the three calls names a history Id that is not the current one, and each throws
		// DBConcurrencyException; the last assert shows the history stayed unchanged.
		Assert.Throws<DBConcurrencyException>(() => Close(id, history, "", opened => opened.CurrentWorkOrderStateHistoryID = Guid.NewGuid()));
		Assert.Throws<DBConcurrencyException>(() => NewController<WorkOrderStateHistoryController>().AddComment(Form("WorkOrderID", id.ToString(), "CurrentWorkOrderStateHistoryID", Guid.NewGuid().ToString())));
		Assert.Throws<DBConcurrencyException>(() => NewController<WorkOrderStateHistoryController>().Close(id, Guid.NewGuid()));
		Assert.Equal(history, ViewModel(id).CurrentWorkOrderStateHistoryID);
	}

	[Fact]
	public void TheResourcesAreTheWorkOrdersItemAndLaborDemands() {
		Guid id = AddWorkOrder("WO-9", Open, true);
		Guid[] demands = AddItemAndLabor(id);
		var resources = ViewModel(id).Resources;
		Assert.Equal(demands, resources.Select(r => r.Id));
		// Quantities come back as strings: the item demand of 4 has 0 actualized and 4 left, and
		// the labor demand's 3 hours show as 03:00:00.
		Assert.Equal(new object[] { "Filter", "Store", "4", "0", "4", true }, new object[] { resources[0].Description.Description, resources[0].Description.Location, resources[0].Quantity, resources[0].ActualQuantity, resources[0].RemainingToActualize, resources[0].CanBeActualized });
		Assert.Equal(new object[] { "Mechanic", "03:00:00", "00:00:00", "03:00:00", true }, new object[] { resources[1].Description.Description, resources[1].Quantity, resources[1].ActualQuantity, resources[1].RemainingToActualize, resources[1].CanBeActualized });
	}

	[Fact]
	public void ActualizingRecordsEachActualWithItsCostBetweenTheCostCenters() {
		Guid id = AddWorkOrder("WO-10", Open, true);
		Guid[] demands = AddItemAndLabor(id);
		string location;
		// Posts through the started site: all 4 filters, and 1 hour 30 of the 3 hours of labor.
		Send("WorkOrder/Actualize", out location, ActualizeForm(id, demands[0].ToString(), "4", demands[1].ToString(), "1:30"));
		Assert.Equal("/WorkOrder/View?workorderId=" + id + "&resultMessage=Resources%20actualized%3A%202", location);
		Assert.Equal(4, Scalar("SELECT [Quantity] FROM [dbo].[ActualItem] WHERE [DemandItemID] = (SELECT [Id] FROM [dbo].[DemandItem] WHERE [DemandID] = @id)", demands[0]));
		Assert.Equal(new DateTime(1900, 1, 1, 1, 30, 0), Scalar("SELECT [Quantity] FROM [dbo].[ActualLaborInside] WHERE [DemandLaborInsideID] = (SELECT [Id] FROM [dbo].[DemandLaborInside] WHERE [DemandID] = @id)", demands[1]));
		// Traced: 4 filters at 2.50 make 10 from store, and 1.5 hours at 20.00 make 30 from shop.
		// Both transactions go to expense, and each demand's ActualCost holds its own cost.
		Assert.Equal(10m, Scalar("SELECT [Cost] FROM [dbo].[AccountingTransaction] WHERE [FromCostCenterID] = @id", store));
		Assert.Equal(30m, Scalar("SELECT [Cost] FROM [dbo].[AccountingTransaction] WHERE [FromCostCenterID] = @id", shop));
		Assert.Equal(2, Scalar("SELECT COUNT(*) FROM [dbo].[AccountingTransaction] WHERE [ToCostCenterID] = @id", expense));
		Assert.Equal(new[] { 10m, 30m }, demands.Select(d => (decimal)Scalar("SELECT [ActualCost] FROM [dbo].[Demand] WHERE [Id] = @id", d)));
		var resources = ViewModel(id).Resources;
		// The item demand has nothing left and can no longer be actualized; the labor has 01:30:00
		// done and 01:30:00 left, so it still can.
		Assert.Equal(new object[] { "0", false, "01:30:00", "01:30:00", true }, new object[] { resources[0].RemainingToActualize, resources[0].CanBeActualized, resources[1].ActualQuantity, resources[1].RemainingToActualize, resources[1].CanBeActualized });
	}

	// The transactions that actualizing records: in the DataContext's mapping, each of their cost centers is
	// the reverse end of its own set on CostCenter.
	[Fact]
	public void EachCostCenterOfATransactionPairsWithItsOwnSetOnTheCostCenter() {
		using (var db = new WOResourceDataContext(hosting.ConnectionString)) {
			var transaction = db.Mapping.GetMetaType(typeof(WOResourceEntities.AccountingTransaction));
			// An association with no reverse member gives a null OtherMember name, which fails the
			// comparison.
			Assert.Equal(new[] { "AccountingTransactionFromCostCenter", "AccountingTransactionToCostCenter" },
				new[] { "FromCostCenter", "ToCostCenter" }.Select(m => transaction.Associations.Single(a => a.ThisMember.Name == m).OtherMember?.Name));
		}
	}

	[Fact]
	public void AQuantityThatDoesNotParseOrIsTooLargeIsARuleViolationAndNothingIsRecorded() {
		Guid id = AddWorkOrder("WO-11", Open, true);
		Guid[] demands = AddItemAndLabor(id);
		var controller = NewController<WorkOrderController>();
		// 5 filters exceed the 4 left to actualize and "soon" is no time, so both inputs are
		// rejected.
		var result = (ViewResult)controller.Actualize(Form(ActualizeForm(id, demands[0].ToString(), "5", demands[1].ToString(), "soon")));
		Assert.Equal("View", result.ViewName);
		Assert.Equal(2, ((WorkOrder)result.Model).Resources.Count);
		// OrderBy puts the item input first because false sorts before true, so the check does not
		// depend on the order of ModelState's keys.
		Assert.Equal(new[] { "Input_" + demands[0], "Input_" + demands[1] }, controller.ModelState.Where(s => s.Value.Errors.Count > 0).Select(s => s.Key).OrderBy(k => k != "Input_" + demands[0]));
		Assert.Equal(0, Scalar("SELECT COUNT(*) FROM [dbo].[AccountingTransaction] WHERE [ToCostCenterID] = @id", expense));
	}

	[Fact]
	public void AClosedWorkOrderIsNotActualized() {
		Guid id = AddWorkOrder("WO-12", Open, true);
		Guid[] demands = AddItemAndLabor(id);
		// The resources as serialized while the work order was open, to be posted as a stale page
		// after it closes.
		string page = SerializationUtils.Serialize(ViewModel(id).Resources);
		Close(id, ViewModel(id).CurrentWorkOrderStateHistoryID, "", opened => { });
		Assert.DoesNotContain(ViewModel(id).Resources, r => r.CanBeActualized);
		var controller = NewController<WorkOrderController>();
		// Posting that stale page after Close re-renders the View with an invalid ModelState and
		// records no ActualItem.
		var result = (ViewResult)controller.Actualize(Form("WorkOrderID", id.ToString(), "OriginalValuesModel", page, "CheckBox_" + demands[0], "true", "Input_" + demands[0], "4"));
		Assert.Equal("View", result.ViewName);
		Assert.False(controller.ModelState.IsValid);
		Assert.Equal(0, Scalar("SELECT COUNT(*) FROM [dbo].[ActualItem] WHERE [DemandItemID] = (SELECT [Id] FROM [dbo].[DemandItem] WHERE [DemandID] = @id)", demands[0]));
	}
}

// The work order pages and posts of the site started as the README says.
public class WorkOrderPageTests : WorkOrderRows, IClassFixture<Hosting> {
	public WorkOrderPageTests(Hosting hosting)
		: base(hosting) {
	}

	[Fact]
	public void TheWorkOrderPagesAndPostsWorkFromTheStartedSite() {
		string location;
		Guid id = AddWorkOrder("WO-20", Open, true), closeCode = Guid.NewGuid();
		Guid history = (Guid)Scalar("SELECT [CurrentWorkOrderStateHistoryID] FROM [dbo].[WorkOrder] WHERE [Id] = @id", id);
		Insert("CloseCode", new { Id = closeCode, Code = "Repaired" });
		// Built with &amp; as the link appears in the page's HTML; requests replace it with &
		// before sending.
		string close = "WorkOrderStateHistory/Close?workorderId=" + id + "&amp;currentWorkOrderStateHistoryId=" + history;
		string index = Send("WorkOrder", out location);
		Assert.Contains("href=\"/" + close + "\"", index);
		Assert.Contains("href=\"/WorkOrder/View?workorderId=" + id + "\">WO-20</a>", index);
		Assert.Contains("Add Comment to Work Order WO-20", Send(close.Replace("Close", "AddComment").Replace("&amp;", "&"), out location));
		// Fetches the Close page and takes its hidden OriginalValuesModel, HTML-decoded, as a
		// browser would post it.
		string opened = WebUtility.HtmlDecode(Regex.Match(Send(close.Replace("&amp;", "&"), out location), "name=\"OriginalValuesModel\" type=\"hidden\" value=\"([^\"]*)\"").Groups[1].Value);
		// Swapping the history Id inside the original model makes the post refuse: it redirects
		// back to the work order's View instead of the index.
		Send(close.Replace("&amp;", "&"), out location, "WorkOrderID", id.ToString(), "OriginalValuesModel", opened.Replace(history.ToString(), Guid.NewGuid().ToString()), "CloseCodeID", closeCode.ToString());
		Assert.Equal("/WorkOrder/View?workorderId=" + id, location);
		// The untouched original, with markup in the comment, closes the work order and redirects
		// to the index; the close code then shows on the row.
		Send(close.Replace("&amp;", "&"), out location, "WorkOrderID", id.ToString(), "OriginalValuesModel", opened, "CloseCodeID", closeCode.ToString(), "Comment", "<b>done</b>");
		Assert.Equal("/WorkOrder/Index", location);
		Assert.Equal(closeCode, Scalar("SELECT [CloseCodeID] FROM [dbo].[WorkOrder] WHERE [Id] = @id", id));
	}
}
