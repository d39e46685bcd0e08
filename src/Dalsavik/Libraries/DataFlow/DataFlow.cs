namespace Dalsavik.Libraries.DataFlow {
    /// <summary>
    /// Something that supplies a value.
    /// </summary>
    public interface Source {
        object GetValue();
    }
    /// <summary>
    /// Something that handles values of a given type.
    /// </summary>
    public interface Handler {
        TypeInfo.TypeInfo TypeInfo { get; }
    }
}
