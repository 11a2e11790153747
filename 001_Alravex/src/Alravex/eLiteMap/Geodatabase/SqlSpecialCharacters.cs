/*
 * Keeps the characters a SQL dialect uses to quote identifiers, match wildcards and escape, in a
 * char array indexed by the Indices constants. The array travels to and from native code as bytes,
 * one byte per character, through the byte constructor and ToBytes.
 */
using System.Linq;

namespace Alravex.eLiteMap.Geodatabase
{
    public class SqlSpecialCharacters
    {
        #region Fields
        private char[] characters;
        #endregion

        #region Constructors
        public SqlSpecialCharacters(char identifierPrefix, char identifierSuffix, char wildcardMultiple, char wildcardSingle, char escapeKeyPrefix, char escapeKeySuffix)
        {
            // Sixteen slots are allocated but only the first six are set; the rest stay '\0' and
            // still go out in ToBytes.
            this.characters = new char[16];
            this.characters[Indices.IdentifierPrefix] = identifierPrefix;
            this.characters[Indices.IdentifierSuffix] = identifierSuffix;
            this.characters[Indices.WildcardMultiple] = wildcardMultiple;
            this.characters[Indices.WildcardSingle] = wildcardSingle;
            this.characters[Indices.EscapeKeyPrefix] = escapeKeyPrefix;
            this.characters[Indices.EscapeKeySuffix] = escapeKeySuffix;
        }

        internal SqlSpecialCharacters(byte[] binary)
        {
            // The array takes the input's length unchecked, so with fewer than six bytes some
            // properties throw IndexOutOfRangeException.
            this.characters = binary.Select(_ => (char)_).ToArray();
        }
        #endregion

        #region Static
        /// <summary>
        /// Double quotes around identifiers, % and _ as wildcards, and '\0' in both escape slots.
        /// </summary>
        public static SqlSpecialCharacters Default { get; } = new SqlSpecialCharacters('"', '"', '%', '_', '\0', '\0');
        #endregion

        #region Properties
        public char IdentifierPrefix { get { return this.characters[Indices.IdentifierPrefix]; } }
        public char IdentifierSuffix { get { return this.characters[Indices.IdentifierSuffix]; } }
        public char WildcardMultiple { get { return this.characters[Indices.WildcardMultiple]; } }
        public char WildcardSingle { get { return this.characters[Indices.WildcardSingle]; } }
        public char EscapeKeyPrefix { get { return this.characters[Indices.EscapeKeyPrefix]; } }
        public char EscapeKeySuffix { get { return this.characters[Indices.EscapeKeySuffix]; } }
        #endregion

        #region Methods
        /// <summary>
        /// The slots of the characters, in the order of the constructor's parameters.
        /// </summary>
        private static class Indices
        {
            public const int IdentifierPrefix = 0;
            public const int IdentifierSuffix = 1;
            public const int WildcardMultiple = 2;
            public const int WildcardSingle = 3;
            public const int EscapeKeyPrefix = 4;
            public const int EscapeKeySuffix = 5;
        }

        internal byte[] ToBytes()
        {
            // Each char is narrowed to its low byte, so only characters up to 255 come back
            // unchanged through the byte constructor.
            return this.characters.Select(_ => (byte)_).ToArray();
        }
        #endregion
    }
}
