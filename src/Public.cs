using System.Collections.Generic;

namespace RegEx_Validator
{
    /// <summary>
    /// Test items and results shared between the forms.
    /// </summary>
    static class Public
    {
        // Items loaded from a text file and items typed into frmManualEntry, one item each.
        public static List<string> Expressions = new List<string>();
        public static List<string> ManualExpressions = new List<string>();

        // The items of the latest run that matched / did not match, one a line, for frmViewMatches.
        public static string Matches = string.Empty;
        public static string NonMatches = string.Empty;
    }
}
