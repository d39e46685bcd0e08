using System;
using System.Collections.Generic;
using System.Linq;
using Dalsavik.Libraries.Translation;

namespace Dalsavik.Libraries.Licensing {
	/// <summary>
	/// A licensed feature of an application, and whether it is licensed.
	/// </summary>
	public interface ILicenseFeature {
		bool Enabled { get; }
	}
	/// <summary>
	/// A licence as the database stores it.
	/// </summary>
	public class License {
		public License(string licenseKey) {
			LicenseKey = licenseKey;
		}
		public string LicenseKey { get; private set; }
		/// <summary>
		/// No licence key format is known here, so no stored licence can be shown to meet a requirement.
		/// </summary>
		public bool Satisfies(LicenseManager.LicenseRequirement requirement) {
			return false;
		}
	}
	/// <summary>
	/// There is no licence that meets a requirement.
	/// </summary>
	public class NoLicenseException : GeneralException {
		public NoLicenseException(Key message, params object[] args)
			: base(message, args) {
		}
	}
	public static class LicenseManager {
		/// <summary>
		/// The application whose licences are checked; it decides what a missing licence or a limit means to it.
		/// </summary>
		public interface ILicensedObject {
			uint GetCurrentLicenseUsage(int licensingApplicationID);
			void LicenseError(int licensingApplicationID, Exception errorException);
			void LicenseWarning(int licensingApplicationID, Exception warningException);
			void EnforceLicenseLimit(int licensingApplicationID, uint limit);
			void EnforceDemonstrationMode(int licensingApplicationID);
		}
		/// <summary>
		/// A licensed application.
		/// </summary>
		public class LicenseDefinition {
			/// <param name="description">The application as the user is told of it; null to use its name.</param>
			public LicenseDefinition(int applicationID, string applicationName, Key description) {
				ApplicationID = applicationID;
				ApplicationName = applicationName;
				Description = description;
			}
			public int ApplicationID { get; private set; }
			public string ApplicationName { get; private set; }
			public Key Description { get; private set; }
		}
		/// <summary>
		/// What a licence for an application must allow.
		/// </summary>
		public class LicenseRequirement {
			/// <param name="minimumCount">The count of uses the licence must allow (0: any).</param>
			/// <param name="demonstrationAllowed">Whether a demonstration licence will do.</param>
			/// <param name="releaseDate">The release date of the application that the licence must cover.</param>
			public LicenseRequirement(LicenseDefinition definition, uint minimumCount, bool demonstrationAllowed, DateTime releaseDate) {
				Definition = definition;
			}
			public LicenseDefinition Definition { get; private set; }
		}
		/// <summary>
		/// Reports each requirement that none of the licences meets to the host as a <see cref="NoLicenseException"/>.
		/// </summary>
		public static void VerifyLicenses(ILicensedObject host, IEnumerable<License> licenses, LicenseRequirement[] requirements) {
			foreach (LicenseRequirement requirement in requirements) {
				LicenseDefinition d = requirement.Definition;
				if (!licenses.Any(l => l.Satisfies(requirement)))
					host.LicenseError(d.ApplicationID, new NoLicenseException(KB.K("There is no licence for {0}"), d.Description == null ? d.ApplicationName : d.Description.Translate()));
			}
		}
	}
}
