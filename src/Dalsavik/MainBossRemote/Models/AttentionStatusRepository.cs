/*
 * Returns one user's attention-status row through a LINQ to SQL context opened on the base
 * repository's connection string, after a permission check; InitializeDataContext must have set
 * DataContext before GetAttentionStatus is called.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using Dalsavik.Libraries.Permissions;
using System.Data.Linq;
using AttentionStatusEntities;
using Dalsavik.MainBossRemote.Models.interfaces;

namespace Dalsavik.MainBossRemote.Models {
    public class AttentionStatusRepository : BaseRepository, IAttentionStatusRepository {
        public AttentionStatusRepository()
            : base("AttentionStatus") {
        }

        public override void InitializeDataContext() {
            this.DataContext = new AttentionStatusDataContext(this.Connection.ConnectionString);
        }

        public AttentionStatusDataContext DataContext { get; private set; }

        public AttentionStatus GetAttentionStatus(Guid UserId) {
            CheckPermission(this.ViewRight, this.BrowseRight);
            // Single throws when the user has no row or more than one.
            return this.DataContext.AttentionStatus.Where(d => d.UserID == UserId).Single();
        }
    }
}
