using System;
using System.Collections.Generic;
using System.Globalization;
using Dalsavik.Libraries.Presentation;
using Dalsavik.Libraries.Translation;

namespace Dalsavik.Libraries {
	/// <summary>
	/// Names the group of services that make up an <see cref="Application"/>.
	/// </summary>
	public interface IApplicationInterfaceGroup {
	}
	/// <summary>
	/// One of a group of objects that provide services to each other: each registers the interfaces it
	/// provides, and any of them finds the others' through <see cref="GetInterface{T}"/>.
	/// </summary>
	public abstract class GroupedInterface<TGroup> {
		private readonly Dictionary<Type, object> Services;
		/// <summary>
		/// Starts a new group.
		/// </summary>
		protected GroupedInterface() {
			Services = new Dictionary<Type, object>();
		}
		/// <summary>
		/// Joins the group of <paramref name="attachTo"/>.
		/// </summary>
		protected GroupedInterface(GroupedInterface<TGroup> attachTo) {
			Services = attachTo.Services;
		}
		/// <summary>
		/// Makes this the group's provider of <typeparamref name="T"/>, replacing any earlier one.
		/// </summary>
		protected void RegisterService<T>(T service) {
			Services[typeof(T)] = service;
		}
		public T GetInterface<T>() {
			return (T)Services[typeof(T)];
		}
	}
	/// <summary>
	/// The running application: the services it is made of, and who uses it where.
	/// </summary>
	public abstract class Application : GroupedInterface<IApplicationInterfaceGroup> {
		/// <summary>
		/// The application that the current thread works for (the host sets it for each request).
		/// </summary>
		public static Application Instance {
			get { return pInstance; }
			set { pInstance = value; }
		}
		[ThreadStatic]
		private static Application pInstance;

		protected abstract void DisplayMessage(string m);
		public abstract Ask.Result AskQuestion(string m, string heading, Ask.Questions options);

		public virtual void SetupApplication() {
		}
		/// <summary>
		/// Undoes <see cref="SetupApplication"/>; <paramref name="nextApplication"/> is the one that takes over, if any.
		/// </summary>
		public virtual void TeardownApplication(Application nextApplication) {
		}

		public string UserName {
			get { return GetInterface<FixedUserInformationOverride>().UserName; }
		}
		public string WorkstationName {
			get { return GetInterface<FixedUserInformationOverride>().WorkstationName; }
		}
		public CultureInfo CultureInfo {
			get { return GetInterface<FixedUserInformationOverride>().CultureInfo; }
		}
	}
	/// <summary>
	/// Gives the application a fixed user name, workstation name and culture instead of those of the process.
	/// A later one replaces an earlier one.
	/// </summary>
	public class FixedUserInformationOverride : GroupedInterface<IApplicationInterfaceGroup> {
		/// <param name="uiCulture">The culture of the texts shown, when it differs from <paramref name="culture"/>; this application has one culture only.</param>
		public FixedUserInformationOverride(GroupedInterface<IApplicationInterfaceGroup> attachTo, string userName, string workstationName, CultureInfo culture, CultureInfo uiCulture)
			: base(attachTo) {
			UserName = userName;
			WorkstationName = workstationName;
			CultureInfo = culture;
			RegisterService<FixedUserInformationOverride>(this);
		}
		public string UserName { get; private set; }
		public string WorkstationName { get; private set; }
		public CultureInfo CultureInfo { get; private set; }
	}
	/// <summary>
	/// The application's internal name and the name shown to its users.
	/// </summary>
	public class StandardApplicationIdentification : GroupedInterface<IApplicationInterfaceGroup> {
		public StandardApplicationIdentification(GroupedInterface<IApplicationInterfaceGroup> attachTo, [Invariant] string internalName, string displayName)
			: base(attachTo) {
			InternalName = internalName;
			DisplayName = displayName;
			RegisterService<StandardApplicationIdentification>(this);
		}
		public string InternalName { get; private set; }
		public string DisplayName { get; private set; }
	}
	/// <summary>
	/// An error whose message is meant for the user.
	/// </summary>
	public class GeneralException : Exception {
		public GeneralException(Key message, params object[] args)
			: base(Strings.Format(message, args)) {
		}
		public GeneralException(Exception innerException, Key message, params object[] args)
			: base(Strings.Format(message, args), innerException) {
		}
	}
}
