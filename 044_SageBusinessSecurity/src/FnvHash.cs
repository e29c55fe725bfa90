/// <summary>
/// Produces a 32-bit FNV-1a hash of a string, xoring each UTF-16 char in before multiplying by the
/// prime.
/// </summary>
internal sealed class FnvHash {
        /// <summary>
        /// Computes the hash of a string using the FNV hash algorithm.
        /// </summary>
        /// <param name="s">The string to hash.</param>
        /// <returns>The hash of the string.</returns>
        internal static uint ComputeStringHash(string s) {
                uint hash = 0;

                // Null yields 0, while an empty string yields 2166136261.
                if (s != null) {
                        hash = 2166136261;
                        for (int i = 0; i < s.Length; i++) {
                                hash = (((uint)s[i]) ^ hash) * 16777619;
                        }
                }

                return hash;
        }
}
