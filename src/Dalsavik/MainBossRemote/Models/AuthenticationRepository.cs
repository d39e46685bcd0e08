using System;
using System.Linq;
using AuthenticationEntities;

namespace Dalsavik.MainBossRemote.Models {
	/// <summary>
	/// The MainBoss users, to identify who is signed in, and their contacts.
	/// </summary>
	public class AuthenticationRepository : BaseRepository {
		public AuthenticationRepository()
			: base("User") {
		}
		public override void InitializeDataContext() {
			DataContext = new AuthenticationDataContext(Connection.ConnectionString);
		}
		public AuthenticationDataContext DataContext { get; private set; }

		public IQueryable<User> Users() {
			return DataContext.User;
		}
		public Contact GetContactForUser(Guid userID) {
			return DataContext.Contact.Single(c => c.UserID == userID);
		}
	}
}
