/*
 * Declares the playlist modes of the AXVLC COM interop type, whose values act as combinable bit
 * flags.
 */
namespace AXVLC
{
    using System.Runtime.InteropServices;

    [TypeIdentifier("df2bbe39-40a8-433b-a279-073f48da94b6", "AXVLC.VLCPlaylistMode")]
    public enum VLCPlaylistMode
    {
        VLCPlayListInsert = 1,
        /// <summary>
        /// Each AndGo value is its base mode plus 8, for example 9 = Insert 1 + 8.
        /// </summary>
        VLCPlayListInsertAndGo = 9,
        VLCPlayListReplace = 2,
        VLCPlayListReplaceAndGo = 10,
        VLCPlayListAppend = 4,
        VLCPlayListAppendAndGo = 12,
        VLCPlayListCheckInsert = 16,
    }
}
