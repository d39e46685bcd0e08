using System;
using Dalsavik.Libraries.Translation;

namespace Dalsavik.MainBoss.Database {
	/// <summary>
	/// The applications that MainBoss licenses.
	/// </summary>
	public static class Licensing {
		public enum ApplicationID {
			MainBossRemoteWebRequests,
			MainBossRemoteWebAccess,
			Requests,
			MainBoss,
			Purchasing
		}
		/// <summary>
		/// The module's name, under which the pages look up its licence feature.
		/// </summary>
		public static string ApplicationName(ApplicationID id) {
			return id == ApplicationID.Requests ? GeneralKeyBuilder.I("MainBoss Requests") : GeneralKeyBuilder.I(id.ToString());
		}
		/// <summary>
		/// The release date of this version, which a licence must cover.
		/// </summary>
		public static readonly DateTime DeemedReleaseDate = new DateTime(2012, 1, 1);
	}
}
