using System;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using AttentionStatusEntities;
using Dalsavik.MainBossRemote.Models;
using Xunit;

// LINQ to SQL through the app's connection string, over the SQL Server stand-in.
public class DatabaseTests : IClassFixture<StandIn> {
	readonly StandIn database;

	public DatabaseTests(StandIn database) {
		this.database = database;
	}

	// The user row comes from plain SQL: this DataContext maps only the user's Id.
	Guid AddUserWithStatus(int newRequests) {
		Guid user = Guid.NewGuid();
		using (var db = new AttentionStatusDataContext(database.ConnectionString)) {
			db.ExecuteCommand("INSERT INTO [dbo].[User] ([Id], [UserName]) VALUES ({0}, {1})", user, "user" + newRequests);
			db.AttentionStatus.InsertOnSubmit(new AttentionStatus { Id = Guid.NewGuid(), UserID = user, NumNewRequests = newRequests });
			db.SubmitChanges();
		}
		return user;
	}

	[Fact]
	public void SubmittedRowsAreFoundThroughTheirUser() {
		Guid user = AddUserWithStatus(3);
		AddUserWithStatus(4);
		using (var db = new AttentionStatusDataContext(database.ConnectionString)) {
			AttentionStatus status = db.AttentionStatus.Where(s => s.User.Id == user).Single();
			Assert.Equal(3, status.NumNewRequests);
			Assert.Null(status.NumNewWorkOrders);
			Assert.Equal(user, status.User.Id);
		}
	}

	[Fact]
	public void UpdateOfARowChangedMeanwhileIsAConflict() {
		Guid user = AddUserWithStatus(1);
		using (var mine = new AttentionStatusDataContext(database.ConnectionString))
		using (var theirs = new AttentionStatusDataContext(database.ConnectionString)) {
			AttentionStatus stale = mine.AttentionStatus.Single(s => s.UserID == user);
			theirs.AttentionStatus.Single(s => s.UserID == user).NumNewRequests = 2;
			theirs.SubmitChanges();
			stale.NumNewRequests = 5;
			Assert.Throws<ChangeConflictException>(() => mine.SubmitChanges());
		}
		using (var db = new AttentionStatusDataContext(database.ConnectionString))
			Assert.Equal(2, db.AttentionStatus.Single(s => s.UserID == user).NumNewRequests);
	}

	[Fact]
	public void FailedSubmitKeepsNoneOfItsRows() {
		Guid user = AddUserWithStatus(1), fresh = Guid.NewGuid();
		Guid taken;
		using (var db = new AttentionStatusDataContext(database.ConnectionString))
			taken = db.AttentionStatus.Single(s => s.UserID == user).Id;
		using (var db = new AttentionStatusDataContext(database.ConnectionString)) {
			db.AttentionStatus.InsertOnSubmit(new AttentionStatus { Id = fresh, UserID = user });
			db.AttentionStatus.InsertOnSubmit(new AttentionStatus { Id = taken, UserID = user });
			Assert.Throws<SqlException>(() => db.SubmitChanges());
		}
		using (var db = new AttentionStatusDataContext(database.ConnectionString))
			Assert.False(db.AttentionStatus.Any(s => s.Id == fresh));
	}
}
