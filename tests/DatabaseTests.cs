/*
 * Runs LINQ to SQL request contexts against the StandIn fixture's connection string. The tests
 * check a lookup through a related Contact, a conflict on an update of stale data, and that a
 * failed SubmitChanges keeps none of its inserts. The class fixture gives the three tests one
 * shared database, so each test finds its rows by its own Guid or email.
 */
using System;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using Dalsavik.MainBossRemote.Models;
using RequestEntities;
using Xunit;

// LINQ to SQL through the app's connection string, over the SQL Server stand-in.
public class DatabaseTests : IClassFixture<StandIn> {
	readonly StandIn database;

	public DatabaseTests(StandIn database) {
		this.database = database;
	}

	Contact AddRequestor(string code) {
		var contact = new Contact { Id = Guid.NewGuid(), Code = code, Email = code + "@example.com" };
		using (var db = new RequestDataContext(database.ConnectionString)) {
			db.Requestor.InsertOnSubmit(new Requestor { Id = Guid.NewGuid(), Contact = contact });
			db.SubmitChanges();
		}
		return contact;
	}

	[Fact]
	public void SubmittedRowsAreFoundThroughTheirContact() {
		Contact contact = AddRequestor("Jo");
		AddRequestor("Al");
		using (var db = new RequestDataContext(database.ConnectionString)) {
			Requestor requestor = db.Requestor.Where(r => r.Contact.Email == contact.Email).Single();
			Assert.Equal(contact.Id, requestor.ContactID);
			Assert.Equal("Jo", requestor.Contact.Code);
			Assert.Null(requestor.Hidden);
		}
	}

	[Fact]
	public void UpdateOfARowChangedMeanwhileIsAConflict() {
		Guid id = AddRequestor("Ed").Id;
		using (var mine = new RequestDataContext(database.ConnectionString))
		using (var theirs = new RequestDataContext(database.ConnectionString)) {
			// mine reads the row before theirs changes it, so mine's later update meets a changed
			// row, throws ChangeConflictException and leaves theirs' phone in place.
			Contact stale = mine.Contact.Single(c => c.Id == id);
			theirs.Contact.Single(c => c.Id == id).BusinessPhone = "555-0102";
			theirs.SubmitChanges();
			stale.BusinessPhone = "555-0105";
			Assert.Throws<ChangeConflictException>(() => mine.SubmitChanges());
		}
		using (var db = new RequestDataContext(database.ConnectionString))
			Assert.Equal("555-0102", db.Contact.Single(c => c.Id == id).BusinessPhone);
	}

	[Fact]
	public void FailedSubmitKeepsNoneOfItsRows() {
		Guid taken = AddRequestor("Lu").Id, fresh = Guid.NewGuid();
		using (var db = new RequestDataContext(database.ConnectionString)) {
			db.Contact.InsertOnSubmit(new Contact { Id = fresh, Code = "Fresh" });
			// This Id belongs to an existing contact, so the insert fails. LINQ to SQL runs
			// SubmitChanges in one transaction, so the earlier insert of fresh is rolled back too.
			db.Contact.InsertOnSubmit(new Contact { Id = taken, Code = "Taken" });
			Assert.Throws<SqlException>(() => db.SubmitChanges());
		}
		using (var db = new RequestDataContext(database.ConnectionString))
			Assert.False(db.Contact.Any(c => c.Id == fresh));
	}
}
