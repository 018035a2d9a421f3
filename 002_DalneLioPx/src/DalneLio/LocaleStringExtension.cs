/*
 * Maps integer text IDs to display strings through NetTextUtil, either a single ID or each element
 * of an array.
 */
namespace DalneLio
{
	public static class LocaleStringExtension
	{
		public static string[] ToLocalizedString(this int[] idArray) {
			// The output keeps the input's order and length.
			string[] result = new string[idArray.Length];
            for (int i = 0; i < result.Length; i++) {
                result [i] = NetTextUtil.GetString (idArray [i]);
            }
            return result;
		}

        public static string ToLocalizedString(this int id) {
            return NetTextUtil.GetString (id);
        }
    }
}
