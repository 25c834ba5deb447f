namespace Lormebex.Common
{
    /// <summary>
    /// Teksty opisów badań.
    /// </summary>
    public class Strings
    {
        /// <summary>
        /// Nazwy, których bit jest ustawiony w masce, rozdzielone przecinkami.
        /// </summary>
        public static string GetCombination(int mask, string[] names)
        {
            string result = "";
            // Bits at or above names.Length are ignored, and names keep their array order. Mask 5
            // gives items 0 and 2.
            for (int i = 0; i < names.Length; i++)
            {
                if ((mask & (1 << i)) != 0)
                {
                    // The separator goes only between names, so mask 0 gives an empty string.
                    result += (result.Length > 0 ? ", " : "") + names[i];
                }
            }
            return result;
        }

        public class Ginekologia
        {
            /// <summary>
            /// The order must match the check boxes in the shape group, since bit i stands for item
            /// i.
            /// </summary>
            public static readonly string[] KSZTALT = new string[] { "prawidłowy", "łukowaty", "dwurożny", "przegrodzony", "jednorożny" };
        }
    }
}
