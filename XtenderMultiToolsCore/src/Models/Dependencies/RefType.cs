/*
 * Wraps the RefTypes enum, which names integer type codes; the numbering has gaps, for example
 * nothing sits at 9, 10 or 17 to 20.
 */
namespace XtenderMultiTools.Core.Models.Dependencies
{
    public class RefType
    {
        /// <summary>
        /// The _OK_ARROWS members sit 20 above a base member: BITS_16 is 1 and BITS_16_OK_ARROWS is
        /// 21, and COMMENT_OK_ESC is 14 while COMMENT_OK_ARROWS is 34.
        /// </summary>
        public enum RefTypes
        {
            NO_DATA = 0,
            BITS_16 = 1,
            ARRAY = 2,
            FLAG_01 = 3,
            SIGNAL = 4,
            JDS = 5,
            MIN = 6,
            BITS_8 = 7,
            LANG = 8,
            MDA = 11,
            RAM_ARRAY = 12,
            COSPHI = 13,
            COMMENT_OK_ESC = 14,
            COMMENT_OK_NONE = 15,
            COMMENT_NONE = 16,
            BITS_16_OK_ARROWS = 21,
            ARRAY_OK_ARROWS = 22,
            FLAG_01_OK_ARROWS = 23,
            COMMENT_OK_ARROWS = 34
        }
    }
}
