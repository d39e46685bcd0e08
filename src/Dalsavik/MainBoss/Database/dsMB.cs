using System.Data;
using Dalsavik.Libraries.DBILibrary;
using Dalsavik.Libraries.TypeInfo;

namespace Dalsavik.MainBoss.Database {
	/// <summary>
	/// The MainBoss data set, and the schema as far as the application uses it: the columns of the tables
	/// with the type of their values (Schema.T), the variables (Schema.V), and paths from a table through
	/// its links to other tables' columns (Path.T).
	/// </summary>
	public class dsMB : DataSet {
		public dsMB(MB3Client db) {
			DB = db;
		}
		public readonly MB3Client DB;

		public static class Schema {
			public static class T {
				// Requests: the request numbers taken and not used, handed out again first.
				public static readonly DBI_Table SpoiledRequestSequence = new DBI_Table("SpoiledRequestSequence");
				public static class AttentionStatus {
					public static class F {
						public static readonly DBI_Column NumNewRequests = Count("NumNewRequests");
						public static readonly DBI_Column NumInProgressRequests = Count("NumInProgressRequests");
						public static readonly DBI_Column NumNewWorkOrders = Count("NumNewWorkOrders");
						public static readonly DBI_Column NumInProgressWorkOrders = Count("NumInProgressWorkOrders");
						public static readonly DBI_Column NumNewPurchaseOrders = Count("NumNewPurchaseOrders");
						public static readonly DBI_Column NumInProgressPurchaseOrders = Count("NumInProgressPurchaseOrders");
					}
				}
				public static class Request {
					public static class F {
						public static readonly DBI_Column Number = Text("Number", 20, false);
						public static readonly DBI_Column Subject = Text("Subject", 100, false);
					}
				}
				public static class WorkOrder {
					public static class F {
						public static readonly DBI_Column Number = Text("Number", 20, false);
						public static readonly DBI_Column Subject = Text("Subject", 100, false);
						public static readonly DBI_Column StartDateEstimate = new DBI_Column("StartDateEstimate", new DateTimeTypeInfo(false));
						public static readonly DBI_Column EndDateEstimate = new DBI_Column("EndDateEstimate", new DateTimeTypeInfo(false));
					}
				}
				public static class Unit {
					public static class F {
						public static readonly DBI_Column RelativeLocationID = new DBI_Column("RelativeLocationID", new LinkedTypeInfo(false));
						public static readonly DBI_Column Make = Text("Make", 50, true);
						public static readonly DBI_Column Model = Text("Model", 50, true);
						public static readonly DBI_Column Serial = Text("Serial", 50, true);
						public static readonly DBI_Column Drawing = Text("Drawing", 50, true);
					}
				}
				public static class RelativeLocation {
					public static class F {
						public static readonly DBI_Column LocationID = new DBI_Column("LocationID", new LinkedTypeInfo(false));
						public static readonly DBI_Column ContainingLocationID = new DBI_Column("ContainingLocationID", new LinkedTypeInfo(true));
					}
				}
				public static class Location {
					public static class F {
						public static readonly DBI_Column Code = Text("Code", int.MaxValue, true);
						public static readonly DBI_Column Desc = Text("Desc", 150, true);
						// Shown as the text of its map point.
						public static readonly DBI_Column GISLocation = new DBI_Column("GISLocation", StringTypeInfo.Universe);
					}
				}
			}
			public static class V {
				/// <summary>
				/// The oldest version of this application that may use the database.
				/// </summary>
				public static readonly DBI_Variable MinMBRemoteAppVersion = new DBI_Variable("MinMBRemoteAppVersion");
				// Requests: the next request number and its format (a composite format of the number).
				public static readonly DBI_Variable RequestSequence = new DBI_Variable("RequestSequence");
				public static readonly DBI_Variable RequestSequenceFormat = new DBI_Variable("RequestSequenceFormat");
			}
		}
		public static class Path {
			public static class T {
				public static class Unit {
					public static class F {
						public static readonly Link<RelativeLocationFields> RelativeLocationID = new Link<RelativeLocationFields>(Schema.T.Unit.F.RelativeLocationID);
					}
				}
			}
			public class RelativeLocationFields {
				public readonly Link<LocationFields> LocationID = new Link<LocationFields>(Schema.T.RelativeLocation.F.LocationID);
				public readonly Link<LocationFields> ContainingLocationID = new Link<LocationFields>(Schema.T.RelativeLocation.F.ContainingLocationID);
			}
			public class LocationFields {
				public readonly DBI_Path Code = new DBI_Path(Schema.T.Location.F.Code);
				public readonly DBI_Path Desc = new DBI_Path(Schema.T.Location.F.Desc);
				public readonly DBI_Path GISLocation = new DBI_Path(Schema.T.Location.F.GISLocation);
			}
			/// <summary>
			/// The path to a link column, which goes on (F) to the columns of the row it refers to.
			/// </summary>
			public class Link<TFields> : DBI_Path where TFields : new() {
				public Link(DBI_Column link)
					: base(link) {
				}
				public readonly TFields F = new TFields();
			}
		}

		private static DBI_Column Count(string name) {
			return new DBI_Column(name, new IntegralTypeInfo(true, 0, int.MaxValue));
		}
		private static DBI_Column Text(string name, int maxLength, bool allowNull) {
			return new DBI_Column(name, new StringTypeInfo(maxLength, allowNull, true, true));
		}
	}
	/// <summary>
	/// The schema as of version 1.0.8.2, the oldest from which the version of a database can be read.
	/// </summary>
	public static class dsUpgrade_1_0_8_2 {
		public static readonly DBI_Database Schema = new DBI_Database(new DBI_Variable("DBVersion"));
	}
}
