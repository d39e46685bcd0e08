using Dalsavik.Libraries.XAF.Database.Layout;

namespace Dalsavik.Libraries.DBILibrary {
    /// <summary>
    /// A column of a table: its name and the type of its values.
    /// </summary>
    public class DBI_Column : TypedObject {
        public DBI_Column(string name, TypeInfo.TypeInfo effectiveType) {
            Name = name;
            EffectiveType = effectiveType;
        }
        public string Name { get; private set; }
        public TypeInfo.TypeInfo EffectiveType { get; private set; }
    }
    /// <summary>
    /// A path from a table, perhaps through links to other tables, to the column it refers to.
    /// </summary>
    public class DBI_Path {
        public DBI_Path(DBI_Column referencedColumn) {
            ReferencedColumn = referencedColumn;
        }
        public DBI_Column ReferencedColumn { get; private set; }
    }
}
