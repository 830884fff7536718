using System;

namespace App.Startup
{
    internal sealed class Fnv1aHasher
    {
        /// <summary>
        /// Returns 0 for null but 0x811c9dc5 for an empty string, so null and empty never collide.
        /// </summary>
        internal static UInt32 ComputeHash(string text)
        {
            UInt32 hash = 0;

            if (text != null)
            {
                // The offset basis
                hash = 0x811c9dc5;

                // Hashes each UTF-16 code unit whole, not per byte, so the result differs from
                // byte-wise FNV-1a over UTF-8 for non-ASCII text.
                for (int index = 0; index < text.Length; index++)
                {
                    // XOR the value with the character.
                    hash = ((UInt32)text[index] ^ hash);

                    // Then multiply value by the FNV prime.
                    hash *= 0x1000193;
                } // for
            }

            return hash;
        } // ComputeHash
    }

}
