namespace Dalsavik.MainBossRemote.Models {
	/// <summary>
	/// What the home page shows: the links to the user's own work are for MainBoss users only.
	/// </summary>
	public class HomeModel {
		public bool IsMainBossUser { get; set; }
	}
}
