using System.Web;

namespace Dalsavik.MainBossRemote.Controllers {
	public class Cookies {
		/// <summary>
		/// Private constructor: the class is used only through its static members.
		/// </summary>
		private Cookies() {
		}

		/// <summary>
		/// Creates a cookie containing the requestorEmail
		/// </summary>
		/// <param name="response">the response in case the cookie needs to be set</param>
		/// <param name="emailAddress">the EMail address of the requestor</param>
		public static void CreateRequestorEmail(HttpResponseBase response, string emailAddress) {
			// HttpOnly keeps the address out of reach of client script; the cookie lasts three
			// years from the time it is set.
			HttpCookie cookie = new HttpCookie("MainBossRemote") {
				HttpOnly = true,
				Expires = System.DateTime.Now.AddYears(3)
			};
			// The address is stored as a subkey of the one MainBossRemote cookie, where
			// GetRequestorEmail reads it back.
			cookie.Values["requestorEmail"] = emailAddress;
			response.Cookies.Add(cookie);
		}
		/// <summary>
		/// Checks if the cookie exists and extracts the requestorEmail from it
		/// </summary>
		/// <param name="request">the request to check (that has or does not have) the cookie</param>
		/// <returns>the requestorEmail (or null if it cannot be determined)</returns>
		public static string GetRequestorEmail(HttpRequestBase request) {
			var mainBossRemote = request.Cookies["MainBossRemote"];
			if (mainBossRemote == null)
				return null;
			// This is also null when the cookie exists but has no requestorEmail subkey.
			return mainBossRemote["requestorEmail"];
		}
	}
}
