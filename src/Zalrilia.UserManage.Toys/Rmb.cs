/*
 * Writes an amount in Chinese capital numerals by walking its value in fen digit by digit from the
 * left, each digit's position from the right picking its unit from Units.
 */
using System;
using System.Text;

namespace Rmb
{
    /// <summary>
    /// 人民币金额转大写
    /// </summary>
    public static class Rmb
    {
        const string Digits = "零壹贰叁肆伍陆柒捌玖";
        const string Units = "分角元拾佰仟万拾佰仟亿拾佰仟万";

        /// <summary>
        /// 把金额（最多两位小数，符号不计）转成大写，如 105.5 为 壹佰零伍元伍角
        /// </summary>
        public static string CmycurD(string amount)
        {
            // The sign is dropped and the value is rounded to whole fen with decimal rounding's
            // default to-even rule, so 0.125 gives 12 fen; non-numeric text makes decimal.Parse
            // throw.
            long fen = (long)System.Math.Round(System.Math.Abs(decimal.Parse(amount)) * 100);
            if (fen == 0)
                return "零元整";
            string s = fen.ToString();
            // Units covers 15 positions, so 10000000000000 yuan or more overflows.
            if (s.Length > Units.Length)
                throw new OverflowException();
            StringBuilder sb = new StringBuilder();
            bool zero = false;
            for (int i = 0; i < s.Length; i++)
            {
                int pos = s.Length - 1 - i;
                char unit = Units[pos];
                int d = s[i] - '0';
                if (d != 0)
                {
                    if (zero)
                        sb.Append('零');
                    sb.Append(Digits[d]).Append(unit);
                    zero = false;
                }
                else
                {
                    // Zeros at 元, 万 or 亿 still write that unit and clear the pending 零, so
                    // 10000.05 gives 壹万元零伍分.
                    if (unit == '元' || unit == '万' || unit == '亿')
                    {
                        if (unit != '元' || sb.Length > 0)
                            sb.Append(unit);
                        zero = false;
                    }
                    else
                        zero = pos > 0;
                }
            }
            if (s.EndsWith("0"))
                sb.Append('整');
            // For 100000000 the loop yields 壹亿万元整, which is returned as 壹亿元整.
            return sb.ToString().Replace("亿万", "亿");
        }
    }
}
