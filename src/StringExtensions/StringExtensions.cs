using StringExtensions;

namespace StringExtensions
{
    /// <summary>
    /// 文字列変換関数(ToString)で使用するクラス
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Value型の値をString型に変換
        /// </summary>
        /// <param name="val">Value型変数</param>
        /// <param name="format">変換フォーマット<br/>Optional:"G"</param>
        /// <returns>変換された変数</returns>
        public static string ValueToString(this byte val, string format = "G")
        {
            // The invariant culture gives fixed formatting, so command text sent to the instrument
            // does not depend on the PC's locale.
            return val.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Value型の値をString型に変換
        /// </summary>
        /// <param name="val">Value型変数</param>
        /// <param name="format">変換フォーマット<br/>Optional:"G"</param>
        /// <returns>変換された変数</returns>
        public static string ValueToString(this DateTime val, string format = "G")
        {
            // The default "G" gives the general date and time, e.g. "12/14/2026 09:05:00".
            return val.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Value型の値をString型に変換
        /// </summary>
        /// <param name="val">Value型変数</param>
        /// <param name="format">変換フォーマット<br/>Optional:"G"</param>
        /// <returns>変換された変数</returns>
        public static string ValueToString(this short val, string format = "G")
        {
            // "G" gives the shortest plain form, for example -5 becomes "-5".
            return val.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Value型の値をString型に変換
        /// </summary>
        /// <param name="val">Value型変数</param>
        /// <param name="format">変換フォーマット<br/>Optional:"G"</param>
        /// <returns>変換された変数</returns>
        public static string ValueToString(this int val, string format = "G")
        {
            // The format string is passed straight through, so "D4" turns 7 into "0007".
            return val.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Value型の値をString型に変換
        /// </summary>
        /// <param name="val">Value型変数</param>
        /// <param name="format">変換フォーマット<br/>Optional:"G"</param>
        /// <returns>変換された変数</returns>
        public static string ValueToString(this long val, string format = "G")
        {
            // An invalid format string throws FormatException rather than returning a fallback.
            return val.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Value型の値をString型に変換
        /// </summary>
        /// <param name="val">Value型変数</param>
        /// <param name="format">変換フォーマット<br/>Optional:"G"</param>
        /// <returns>変換された変数</returns>
        public static string ValueToString(this double val, string format = "G")
        {
            // With "G", double prints the shortest text that round-trips, and large or small
            // values switch to exponent form, for example 1E-05.
            return val.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Value型の値をString型に変換
        /// </summary>
        /// <param name="val">Value型変数</param>
        /// <param name="format">変換フォーマット<br/>Optional:"G"</param>
        /// <returns>変換された変数</returns>
        public static string ValueToString(this decimal val, string format = "G")
        {
            // Decimal "G" keeps trailing zeros from the value, so 1.50m prints as "1.50".
            return val.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
