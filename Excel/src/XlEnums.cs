/*
 * Declares four language-mode enums in Excel's interop namespace, each member with an explicit
 * integer value.
 */
namespace Microsoft.Office.Interop.Excel
{
    // The four enums of the Excel type library that SpellingOptions names.
    public enum XlHebrewModes
    {
        xlHebrewFullScript = 0,
        xlHebrewPartialScript = 1,
        xlHebrewMixedScript = 2,
        xlHebrewMixedAuthorizedScript = 3
    }

    public enum XlArabicModes
    {
        xlArabicNone = 0,
        xlArabicStrictAlefHamza = 1,
        xlArabicStrictFinalYaa = 2,
        xlArabicBothStrict = 3
    }

    public enum XlSpanishModes
    {
        xlSpanishTuteoOnly = 0,
        xlSpanishTuteoAndVoseo = 1,
        xlSpanishVoseoOnly = 2
    }

    public enum XlPortugueseReform
    {
        /// <summary>
        /// Numbering starts at 1 here, unlike the other three enums, so
        /// default(XlPortugueseReform), which is 0, names no member.
        /// </summary>
        xlPortuguesePreReform = 1,
        xlPortuguesePostReform = 2,
        xlPortugueseBoth = 3
    }
}
