/*
 * Extension methods that parse a string into a byte, short, int, long, double or decimal, using
 * NumberStyles.Any and the invariant culture. Each returns the framework TryParse result and
 * leaves val at 0 on failure. NumberStyles.Any accepts surrounding white space, a sign, thousands
 * separators, a decimal point, an exponent, parentheses and the invariant currency symbol.
 */
using StringExtensions;

namespace StringExtensions
{
    /// <summary>
    /// 文字列変換関数(TryParse)で使用するクラス
    /// </summary>
    public static class TryParse
    {
        /// <summary>
        /// StringをValueにキャストする
        /// </summary>
        /// <param name="str">String型の変数(キャストしたい値)</param>
        /// <param name="val">Value型の変数(キャストされる変数)</param>
        /// <returns>true=成功<br/>false=失敗</returns>
        public static bool StringToValue(this string str, out byte val)
        {
            val = 0;
            // A status reply of "48" gives 48, and "48\r" also parses because trailing white space
            // is allowed. "256", "-1" and "48.5" return false with val 0, while "48.0" parses
            // because integral types accept fractional digits that are all zero.
            return byte.TryParse(str, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out val);
        }

        /// <summary>
        /// StringをValueにキャストする
        /// </summary>
        /// <param name="str">String型の変数(キャストしたい値)</param>
        /// <param name="val">Value型の変数(キャストされる変数)</param>
        /// <returns>true=成功<br/>false=失敗</returns>
        public static bool StringToValue(this string str, out short val)
        {
            val = 0;
            // Parentheses mean a negative value, so "(5)" gives -5; a null string returns false.
            return short.TryParse(str, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out val);
        }

        /// <summary>
        /// StringをValueにキャストする
        /// </summary>
        /// <param name="str">String型の変数(キャストしたい値)</param>
        /// <param name="val">Value型の変数(キャストされる変数)</param>
        /// <returns>true=成功<br/>false=失敗</returns>
        public static bool StringToValue(this string str, out int val)
        {
            val = 0;
            return int.TryParse(str, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out val);
        }

        /// <summary>
        /// StringをValueにキャストする
        /// </summary>
        /// <param name="str">String型の変数(キャストしたい値)</param>
        /// <param name="val">Value型の変数(キャストされる変数)</param>
        /// <returns>true=成功<br/>false=失敗</returns>
        public static bool StringToValue(this string str, out long val)
        {
            val = 0;
            return long.TryParse(str, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out val);
        }

        /// <summary>
        /// StringをValueにキャストする
        /// </summary>
        /// <param name="str">String型の変数(キャストしたい値)</param>
        /// <param name="val">Value型の変数(キャストされる変数)</param>
        /// <returns>true=成功<br/>false=失敗</returns>
        public static bool StringToValue(this string str, out double val)
        {
            val = 0;
            // Exponents and separators are accepted, so "1.5E-3" gives 0.0015 and "1,234.5" gives
            // 1234.5.
            return double.TryParse(str, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out val);
        }

        /// <summary>
        /// StringをValueにキャストする
        /// </summary>
        /// <param name="str">String型の変数(キャストしたい値)</param>
        /// <param name="val">Value型の変数(キャストされる変数)</param>
        /// <returns>true=成功<br/>false=失敗</returns>
        public static bool StringToValue(this string str, out decimal val)
        {
            val = 0;
            // Decimal keeps the digits exactly, so "0.1" becomes 0.1 with no binary rounding, and
            // values beyond decimal's range return false.
            return decimal.TryParse(str, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out val);
        }
    }
}
