namespace Dalsavik.Libraries.XAF.Database.Layout {
    /// <summary>
    /// A schema object (such as a column) whose values are of a known type.
    /// </summary>
    public interface TypedObject {
        TypeInfo.TypeInfo EffectiveType { get; }
    }
}
