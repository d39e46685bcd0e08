using System;

namespace Dalsavik.Libraries.Translation {
    /// <summary>
    /// A text meant for the user. There are no translation tables: a key's text is its own translation.
    /// </summary>
    public class Key {
        private readonly string pText;
        public Key(string text) {
            pText = text;
        }
        public string Translate() {
            return pText;
        }
    }
    /// <summary>
    /// Builds the keys of the texts that are meant for the user.
    /// </summary>
    public static class KB {
        public static Key K(string text) {
            return new Key(text);
        }
    }
    /// <summary>
    /// Builds the texts that are not translated (names, identifiers); the call only marks them as such.
    /// </summary>
    public static class GeneralKeyBuilder {
        public static string I([Invariant] string text) {
            return text;
        }
    }
    public static class Strings {
        /// <summary>
        /// The translated text of the key, with {n} replaced by the nth argument when arguments are given.
        /// </summary>
        public static string Format(Key key, params object[] args) {
            string text = key.Translate();
            if (args == null || args.Length == 0)
                return text;
            return string.Format(text, args);
        }
    }
    /// <summary>
    /// Marks a string parameter whose value is never translated.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class InvariantAttribute : Attribute {
    }
    /// <summary>
    /// Marks a string parameter whose value is a text already translated for the user.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class TranslatedAttribute : Attribute {
    }
    /// <summary>
    /// Marks a string parameter whose value is a key to be translated in the given context.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class ContextAttribute : Attribute {
        public ContextAttribute(string context) {
            Context = context;
        }
        public string Context { get; private set; }
    }
}
