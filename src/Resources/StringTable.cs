/*
 * Holds 43 text values packed into one byte array and hands each out through its own getter. The
 * static constructor unmasks the whole array in place once, before any getter can run. Each
 * GetTextNN then reads a fixed offset and length slice as UTF-8 on its first call and stores the
 * result in CachedStrings slot NN, so later calls return the stored string without decoding again.
 * The slices lie end to end in getter order, each offset equal to the previous offset plus its
 * length, and slot numbers match getter numbers.
 */
namespace Resources
{
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// LayoutKind.Auto lets the runtime choose the order of the class's fields; the CharSet setting
    /// only matters if the type is marshaled.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    internal class StringTable
    {
        // Methods
        static StringTable()
        {
            // One slot per getter: 0x2b is 43, covering GetText00 through GetText42 (slots 0 to
            // 0x2a). Every slot starts null, which the getters treat as not yet decoded.
            CachedStrings = new string[0x2b];
            // The stored bytes are masked and are only readable UTF-8 after the loop below
            // rewrites them. The array is unmasked in place, so every byte must be processed
            // before any slice is read; running this in the static constructor ensures that
            // happens before the first getter call.
            EncodedData = new byte[] { 230, 202, 136, 197, 199, 205, 222, 200, 208, 96, 13, 192, 134, 246, 209, 196, 212, 207, 205, 212, 144, 251, 221, 201, 211, 157, 245, 201, 211, 212, 193, 193, 229, 249, 168, 231, 225, 175, 233, 254, 246, 64, 33, 161, 234, 238, 231, 224, 244, 248, 241, 248, 250, 254, 188, 237, 243, 225, 241, 177, 243, 228, 224, 240, 202, 142, 134, 154, 143, 130, 142, 129, 131, 135, 143, 207, 198, 166, 151, 128, 157, 56, 66, 139, 155, 140, 153, 221, 150, 150, 208, 157, 154, 150, 153, 148, 184, 235, 169, 233, 159, 186, 173, 163, 182, 182, 173, 141, 175, 164, 161, 171, 169, 190, 142, 184, 178, 182, 184, 188, 166, 188, 162, 255, 128, 182, 184, 188, 78, 74, 92, 76, 6, 6, 12, 76, 78, 3, 73, 79, 79, 68, 77, 74, 26, 95, 93, 25, 82, 94, 28, 92, 66, 95, 89, 82, 87, 84, 93, 246, 185, 101, 38, 71, 91, 67, 64, 61, 51, 36, 121, 120, 127, 126, 41, 72, 87, 54, 124, 125, 62, 87, 84, 39, 127, 126, 42, 98, 101, 89, 51, 50, 77, 8, 7, 7, 8, 6, 11, 62, 7, 0, 18, 4, 18, 44, 1, 28, 54, 26, 88, 26, 18, 30, 10, 24, 82, 23, 21, 81, 21, 24, 26, 19, 35, 44, 61, 59, 47, 44, 37, 142, 241, 45, 96, 47, 41, 103, 52, 48, 63, 63, 61, 121, 45, 58, 46, 125, 60, 38, 60, 48, 120, 51, 49, 54, 216, 210, 216, 221, 193, 221, 223, 200, 214, 215, 201, 207, 193, 212, 225, 201, 154, 200, 215, 201, 209, 205, 200, 216, 146, 195, 209, 195, 215, 151, 231, 228, 198, 171, 204, 224, 252, 234, 239, 249, 237, 163, 238, 238, 166, 239, 229, 165, 233, 242, 252, 246, 190, 252, 243, 243, 244, 250, 247, 228, 228, 246, 240, 250, 196, 203, 164, 133, 143, 130, 141, 205, 131, 195, 206, 160, 130, 131, 160, 140, 136, 158, 155, 141, 173, 142, 144, 174, 135, 131, 128, 158, 132, 131, 220, 220, 234, 170, 164, 233, 167, 161, 165, 174, 171, 162, 172, 168, 188, 166, 182, 229, 182, 186, 248, 191, 191, 188, 168, 178, 160, 16, 125, 176, 248, 146, 184, 245, 89, 68, 88, 70, 92, 91, 73, 13, 82, 66, 82, 64, 6, 100, 118, 104, 26, 85, 87, 25, 86, 94, 28, 78, 91, 87, 95, 17, 85, 88, 90, 83, 99, 108, 125, 123, 111, 107, 99, 35, 34, 79, 108, 96, 107, 102, 36, 100, 58, 53, 89, 125, 122, 92, 110, 112, 65, 102, 96, 97, 121, 101, 96, 61, 67, 75, 9, 5, 78, 6, 2, 4, 1, 10, 1, 13, 15, 29, 5, 23, 90, 23, 25, 89, 24, 30, 31, 9, 29, 1, 179, 220, 23, 89, 16, 12, 36, 42, 37, 32, 45, 28, 35, 44, 50, 1, 41, 47, 34, 46, 42, 34, 50, 47, 44, 41, 45, 101, 115, 114, 58, 39, 36, 33, 108, 120, 123, 54, 197, 199, 134, 200, 202, 217, 205, 195, 193, 198, 142, 204, 213, 136, 215, 200, 222, 204, 203, 150, 205, 210, 216, 202, 193, 157, 209, 194, 219, 207, 247, 218, 255, 231, 236, 169, 224, 224, 248, 173, 228, 234, 238, 229, 166, 226, 234, 225, 234, 244, 241, 247, 234, 191, 235, 244, 230, 251, 176, 255, 247, 250, 241, 181, 205, 144, 216, 148, 201, 193, 132, 153, 150, 147, 218, 206, 201, 132, 150, 136, 158, 150, 139, 215, 155, 158, 143, 137, 135, 128, 194, 223, 149, 155, 155, 128, 174, 170, 184, 185, 224, 174, 182, 184, 176, 166, 238, 162, 169, 170, 235, 146, 169, 136, 161, 183, 189, 156, 142, 144, 253, 164, 163, 178, 164, 186, 250, 180, 89, 70, 80, 65, 90, 91, 92, 23, 13, 12, 76, 78, 69, 70, 72, 77, 85, 72, 76, 22, 73, 76, 79, 68, 92, 80, 84, 83, 25, 64, 71, 81, 104, 37, 105, 122, 99, 119, 111, 98, 108, 109, 101, 98, 114, 110, 107, 107, 73, 111, 106, 112, 112, 120, 127, 113, 123, 118, 126, 101, 101, 114, 119, 96, 24, 2, 28, 16, 37, 10, 21, 26, 17, 0, 18, 12, 53, 8, 5, 21, 31, 21, 28, 9, 17, 22, 18, 9, 39, 1, 28, 6, 5, 19, 22, 38, 37, 42, 56, 12, 34, 111, 63, 34, 50, 44, 50, 53, 35, 103, 52, 36, 40, 58, 120, 24, 58, 41, 61, 51, 49, 54, 112, 63, 57, 119, 60, 52, 138, 216, 193, 205, 193, 143, 207, 194, 204, 197, 201, 198, 211, 213, 197, 193, 213, 149, 152, 245, 210, 222, 209, 220, 146, 210, 144, 159, 247, 211, 208, 244, 238, 253, 233, 231, 237, 234, 223, 248, 242, 243, 239, 243, 242, 175, 173, 165, 251, 247, 184, 240, 240, 246, 255, 244, 243, 255, 249, 235, 247, 229, 180, 249, 139, 203, 142, 136, 141, 155, 131, 159, 33, 78, 129, 207, 165, 168, 165, 169, 191, 168, 187, 188, 214, 188, 189, 174, 183, 211, 176, 180, 152, 129, 157, 135, 165, 165, 165, 172, 160, 187, 236, 154, 138, 134, 142, 225, 225, 180, 171, 181, 253, 251, 140, 145, 155, 145, 252, 180, 162, 140, 163, 190, 166, 247, 131, 157, 111, 101, 8, 14, 94, 93, 89, 10, 2, 119, 104, 100, 104, 7, 77, 85, 101, 75, 74, 76, 30, 122, 112, 110, 119, 19, 115, 112, 101, 114, 20, 98, 66, 78, 70, 41, 71, 92, 66, 88, 78, 79, 40, 104, 118, 53, 91, 117, 111, 121, 116, 112, 125, 126, 48, 45, 59, 51, 45, 49, 39, 55, 85, 91, 46, 75, 1, 25, 92, 79, 37, 62, 66, 45, 47, 53, 70, 41, 49, 41, 54, 91, 57, 55, 58, 95, 21, 13, 64, 83, 76, 79, 86, 80, 83, 85, 30, 3, 13, 7, 110, 38, 60, 127, 98, 6, 12, 18, 3, 103, 45, 53, 107, 123, 29, 23, 26, 127, 25, 19, 22, 127, 112, 118, 62, 35, 32, 37, 144, 132, 135, 202, 193, 195, 130, 204, 198, 213, 193, 207, 197, 194, 138, 200, 201, 148, 203, 212, 218, 200, 207, 146, 193, 222, 212, 198, 197, 153, 213, 198, 231, 243, 175, 160, 174, 206, 223, 173, 196, 234, 238, 224, 234, 210, 246, 233, 211, 203, 203, 244, 255, 237, 255, 252, 175, 211, 213, 255, 224, 254, 230, 250, 132, 134, 141, 135, 154, 169, 133, 131, 131, 143, 181, 147, 138, 162, 150, 151, 149, 137, 216, 152, 146, 223, 158, 136, 129, 144, 145, 131, 214, 146, 152, 213, 164, 164, 172, 166, 238, 171, 169, 237, 131, 167, 182, 160, 168, 164, 161, 255, 250, 174, 246, 186, 178, 190, 170, 184, 164, 140, 165, 162, 163, 182, 166, 188, 69, 11, 93, 76, 67, 95, 12, 72, 71, 13, 73, 69, 6, 26, 4, 80, 20, 82, 92, 102, 91, 82, 76, 88, 28, 80, 95, 85, 95, 80, 91, 106, 111, 102, 120, 123, 107, 124, 109, 120, 44, 96, 111, 101, 111, 96, 107, 90, 111, 104, 109, 120, 108, 118, 115, 126, 126, 114, 102, 116, 83, 101, 102, 122, 24, 75, 12, 28, 28, 14, 2, 25, 7, 67, 5, 13, 70, 1, 5, 9, 22, 25, 25, 26, 21, 95, 24, 24, 82, 31, 31, 22, 31, 25, 78, 85 };
            // Visits each byte exactly once. Running the loop a second time would restore the
            // masked bytes, because XOR with the same value undoes itself.
            for (int i = 0; i < EncodedData.Length; i++)
            {
                // The mask depends on position: each byte is XORed with its index and with 170
                // (0xAA). The expression is computed as an int, and the cast keeps only the low 8
                // bits, so past index 255 only i mod 256 matters; index 0x1a3 (419) masks exactly
                // like index 0xa3. Moving a byte to a different index changes what it decodes to.
                EncodedData[i] = (byte)(EncodedData[i] ^ i ^ 170);
            }
        }

        /// <summary>
        /// First slice, bytes 0 to 0xa2 (163 bytes). If the slot is null, the ?? branch decodes the
        /// slice, stores it and returns it in a single expression; otherwise the cached string is
        /// returned. Concurrent first calls may each decode and store, and they yield equal
        /// strings.
        /// </summary>
        public static string GetText00() => 
            CachedStrings[0] ?? (CachedStrings[0] = Encoding.UTF8.GetString(EncodedData, 0, 0xa3));

        /// <summary>
        /// Starts at 0xa3 = 0 + 0xa3, the end of the previous slice, and covers 4 bytes, so the
        /// next slice starts at 0xa7. Changing any one length requires shifting every later offset.
        /// </summary>
        public static string GetText01() => 
            CachedStrings[1] ?? (CachedStrings[1] = Encoding.UTF8.GetString(EncodedData, 0xa3, 4));

        public static string GetText02() => 
            CachedStrings[2] ?? (CachedStrings[2] = Encoding.UTF8.GetString(EncodedData, 0xa7, 1));

        public static string GetText03() => 
            CachedStrings[3] ?? (CachedStrings[3] = Encoding.UTF8.GetString(EncodedData, 0xa8, 1));

        public static string GetText04() => 
            CachedStrings[4] ?? (CachedStrings[4] = Encoding.UTF8.GetString(EncodedData, 0xa9, 1));

        /// <summary>
        /// The offset 170 is decimal, 0xaa; 0xaa + 0x13 (19) = 0xbd, where GetText06 begins.
        /// Lengths count bytes, not characters, so a multi-byte UTF-8 sequence yields fewer chars
        /// than the length.
        /// </summary>
        public static string GetText05() => 
            CachedStrings[5] ?? (CachedStrings[5] = Encoding.UTF8.GetString(EncodedData, 170, 0x13));

        public static string GetText06() => 
            CachedStrings[6] ?? (CachedStrings[6] = Encoding.UTF8.GetString(EncodedData, 0xbd, 2));

        public static string GetText07() => 
            CachedStrings[7] ?? (CachedStrings[7] = Encoding.UTF8.GetString(EncodedData, 0xbf, 2));

        public static string GetText08() => 
            CachedStrings[8] ?? (CachedStrings[8] = Encoding.UTF8.GetString(EncodedData, 0xc1, 15));

        public static string GetText09() => 
            CachedStrings[9] ?? (CachedStrings[9] = Encoding.UTF8.GetString(EncodedData, 0xd0, 0x2d));

        public static string GetText10() => 
            CachedStrings[10] ?? (CachedStrings[10] = Encoding.UTF8.GetString(EncodedData, 0xfd, 9));

        public static string GetText11() => 
            CachedStrings[11] ?? (CachedStrings[11] = Encoding.UTF8.GetString(EncodedData, 0x106, 8));

        public static string GetText12() => 
            CachedStrings[12] ?? (CachedStrings[12] = Encoding.UTF8.GetString(EncodedData, 270, 0x6f));

        public static string GetText13() => 
            CachedStrings[13] ?? (CachedStrings[13] = Encoding.UTF8.GetString(EncodedData, 0x17d, 0x61));

        public static string GetText14() => 
            CachedStrings[14] ?? (CachedStrings[14] = Encoding.UTF8.GetString(EncodedData, 0x1de, 0x12));

        public static string GetText15() => 
            CachedStrings[15] ?? (CachedStrings[15] = Encoding.UTF8.GetString(EncodedData, 0x1f0, 8));

        public static string GetText16() => 
            CachedStrings[0x10] ?? (CachedStrings[0x10] = Encoding.UTF8.GetString(EncodedData, 0x1f8, 0x26));

        /// <summary>
        /// Length 0 at offset 0x21e, the same start as GetText18. This slice takes no bytes, so
        /// GetText18 still begins right after GetText16 (0x1f8 + 0x26 = 0x21e).
        /// </summary>
        public static string GetText17() => 
            CachedStrings[0x11] ?? (CachedStrings[0x11] = Encoding.UTF8.GetString(EncodedData, 0x21e, 0));

        public static string GetText18() => 
            CachedStrings[0x12] ?? (CachedStrings[0x12] = Encoding.UTF8.GetString(EncodedData, 0x21e, 40));

        public static string GetText19() => 
            CachedStrings[0x13] ?? (CachedStrings[0x13] = Encoding.UTF8.GetString(EncodedData, 0x246, 0x3d));

        public static string GetText20() => 
            CachedStrings[20] ?? (CachedStrings[20] = Encoding.UTF8.GetString(EncodedData, 0x283, 0x23));

        public static string GetText21() => 
            CachedStrings[0x15] ?? (CachedStrings[0x15] = Encoding.UTF8.GetString(EncodedData, 0x2a6, 0x10));

        public static string GetText22() => 
            CachedStrings[0x16] ?? (CachedStrings[0x16] = Encoding.UTF8.GetString(EncodedData, 0x2b6, 6));

        public static string GetText23() => 
            CachedStrings[0x17] ?? (CachedStrings[0x17] = Encoding.UTF8.GetString(EncodedData, 700, 11));

        public static string GetText24() => 
            CachedStrings[0x18] ?? (CachedStrings[0x18] = Encoding.UTF8.GetString(EncodedData, 0x2c7, 9));

        public static string GetText25() => 
            CachedStrings[0x19] ?? (CachedStrings[0x19] = Encoding.UTF8.GetString(EncodedData, 720, 11));

        public static string GetText26() => 
            CachedStrings[0x1a] ?? (CachedStrings[0x1a] = Encoding.UTF8.GetString(EncodedData, 0x2db, 8));

        public static string GetText27() => 
            CachedStrings[0x1b] ?? (CachedStrings[0x1b] = Encoding.UTF8.GetString(EncodedData, 0x2e3, 0x69));

        /// <summary>
        /// The longest slice: 0xe4 (228) bytes from 0x34c, ending at 0x430, where GetText29 begins.
        /// </summary>
        public static string GetText28() => 
            CachedStrings[0x1c] ?? (CachedStrings[0x1c] = Encoding.UTF8.GetString(EncodedData, 0x34c, 0xe4));

        public static string GetText29() => 
            CachedStrings[0x1d] ?? (CachedStrings[0x1d] = Encoding.UTF8.GetString(EncodedData, 0x430, 3));

        public static string GetText30() => 
            CachedStrings[30] ?? (CachedStrings[30] = Encoding.UTF8.GetString(EncodedData, 0x433, 5));

        public static string GetText31() => 
            CachedStrings[0x1f] ?? (CachedStrings[0x1f] = Encoding.UTF8.GetString(EncodedData, 0x438, 1));

        public static string GetText32() => 
            CachedStrings[0x20] ?? (CachedStrings[0x20] = Encoding.UTF8.GetString(EncodedData, 0x439, 12));

        public static string GetText33() => 
            CachedStrings[0x21] ?? (CachedStrings[0x21] = Encoding.UTF8.GetString(EncodedData, 0x445, 8));

        public static string GetText34() => 
            CachedStrings[0x22] ?? (CachedStrings[0x22] = Encoding.UTF8.GetString(EncodedData, 0x44d, 0x24));

        public static string GetText35() => 
            CachedStrings[0x23] ?? (CachedStrings[0x23] = Encoding.UTF8.GetString(EncodedData, 0x471, 7));

        public static string GetText36() => 
            CachedStrings[0x24] ?? (CachedStrings[0x24] = Encoding.UTF8.GetString(EncodedData, 0x478, 11));

        public static string GetText37() => 
            CachedStrings[0x25] ?? (CachedStrings[0x25] = Encoding.UTF8.GetString(EncodedData, 0x483, 5));

        public static string GetText38() => 
            CachedStrings[0x26] ?? (CachedStrings[0x26] = Encoding.UTF8.GetString(EncodedData, 0x488, 15));

        /// <summary>
        /// GetText39 and GetText40 both take 0x10 bytes; 0x497 + 0x10 = 0x4a7 gives the start of
        /// the next slice.
        /// </summary>
        public static string GetText39() => 
            CachedStrings[0x27] ?? (CachedStrings[0x27] = Encoding.UTF8.GetString(EncodedData, 0x497, 0x10));

        public static string GetText40() => 
            CachedStrings[40] ?? (CachedStrings[40] = Encoding.UTF8.GetString(EncodedData, 0x4a7, 0x10));

        public static string GetText41() => 
            CachedStrings[0x29] ?? (CachedStrings[0x29] = Encoding.UTF8.GetString(EncodedData, 0x4b7, 5));

        /// <summary>
        /// The last slice ends at 0x4bc + 0x24 = 0x4e0 (1248). Every slice must end within
        /// EncodedData, or Encoding.GetString throws ArgumentOutOfRangeException on that call.
        /// </summary>
        public static string GetText42() => 
            CachedStrings[0x2a] ?? (CachedStrings[0x2a] = Encoding.UTF8.GetString(EncodedData, 0x4bc, 0x24));

        // Fields
        internal static byte[] EncodedData;
        /// <summary>
        /// Each slot is filled lazily by its getter and never cleared. Both fields are internal and
        /// writable, so code in the same assembly that changes a slot or the unmasked bytes changes
        /// what later getter calls return.
        /// </summary>
        internal static string[] CachedStrings;
    }
}
