// Stand-in for Windows sign-in (IIS integrated authentication), which is not rebuilt here: HTTP Basic
// credentials "SCOPE\user:anything" sign the request in under the name SCOPE\user. The password is
// not checked. A request without credentials is answered 401 with a Basic challenge.
using System;
using System.Security.Principal;
using System.Text;
using System.Web;

namespace SignInStandIn {
	public class BasicSignInModule : IHttpModule {
		public void Init(HttpApplication application) {
			application.AuthenticateRequest += (sender, e) => {
				HttpContext context = application.Context;
				string authorization = context.Request.Headers["Authorization"];
				if (authorization != null && authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) {
					string credentials = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
					string name = credentials.Split(':')[0];
					if (name.Length > 0) {
						context.User = new GenericPrincipal(new GenericIdentity(name, "Basic"), new string[0]);
						return;
					}
				}
				context.Response.StatusCode = 401;
				context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"MainBoss Remote\"");
				application.CompleteRequest();
			};
		}

		public void Dispose() {
		}
	}
}
