using System;
using AttentionStatusEntities;

namespace Dalsavik.MainBossRemote.Models.interfaces {
	/// <summary>
	/// The counts of the requests, work orders and purchase orders that await a user.
	/// </summary>
	public interface IAttentionStatusRepository {
		AttentionStatus GetAttentionStatus(Guid UserId);
	}
}
