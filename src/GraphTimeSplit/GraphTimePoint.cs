/*
 * Represents a point on a multi-day timeline as day, hour and minute, all derived from one
 * total-minute count, and converts such points to and from ruler x positions at five minutes per
 * unit. The copy and count constructors and AddMinute all go through Reset, so the three parts are
 * re-split from the count after every change, while MinuteCount, the comparisons and the
 * formatters read them back. KeyDownTool is a separate key filter.
 */
using System;

namespace GraphTimeSplit
{
    /// <summary>
    /// 时间轴上的一个时间点：第几天（从0起）、时、分
    /// </summary>
    public class GraphTimePoint : IComparable
    {
        public int Day { get; set; }
        public int Hour { get; set; }
        public int Minute { get; set; }

        /// <summary>
        /// 从第0天0点起的总分钟数
        /// </summary>
        public int MinuteCount
        {
            get { return Day * 1440 + Hour * 60 + Minute; }
        }

        public GraphTimePoint()
        {
        }

        public GraphTimePoint(GraphTimePoint copy)
        {
            Reset(copy.MinuteCount);
        }

        public GraphTimePoint(int minuteCount)
        {
            Reset(minuteCount);
        }

        /// <summary>
        /// Splits a total into parts with integer division. For example, 2010 gives Day 1, Hour 570
        /// / 60 = 9 and Minute 30. A negative count keeps its sign in the parts because C# division
        /// truncates toward zero, so -5 gives Day 0, Hour 0, Minute -5.
        /// </summary>
        public void Reset(int minuteCount)
        {
            Day = minuteCount / 1440;
            Hour = minuteCount % 1440 / 60;
            Minute = minuteCount % 60;
        }

        public void AddMinute(int minutes)
        {
            Reset(MinuteCount + minutes);
        }

        /// <summary>
        /// Anything that is not a GraphTimePoint, including null, sorts before this point because
        /// the method returns 1. Otherwise the order is the total-minute order, so the day counts.
        /// </summary>
        public int CompareTo(object obj)
        {
            GraphTimePoint other = obj as GraphTimePoint;
            return other == null ? 1 : MinuteCount.CompareTo(other.MinuteCount);
        }

        /// <summary>
        /// 当天的时刻，如 09:30
        /// </summary>
        public override string ToString()
        {
            // The day is not printed, so day 0 09:30 and day 1 09:30 both show as 09:30.
            return string.Format("{0:00}:{1:00}", Hour, Minute);
        }

        /// <summary>
        /// 时长，如 26 h 5 m
        /// </summary>
        public string ToStringCountDays()
        {
            // Days are folded into the hour figure. For example, day 2, 3:07 gives 51 h 7 m.
            return string.Format("{0} h {1} m", Day * 24 + Hour, Minute);
        }

        /// <summary>
        /// 时长（小时），如 2.5h
        /// </summary>
        public string ToStringHowMuchHours()
        {
            // Math.Round uses round-half-to-even by default, so 15 minutes gives 0.25, which
            // prints as 0.2h, and 100 minutes prints as 1.7h. The number is turned into text with
            // the current culture, so the decimal separator can vary.
            return System.Math.Round(MinuteCount / 60.0, 1) + "h";
        }
    }

    /// <summary>
    /// 像素与时间的换算：576像素的标尺表示两天
    /// </summary>
    public static class GraphTimeMath
    {
        public const int MinutePerPoint = 5;

        /// <summary>
        /// Integer division drops part units. Day 1 09:30 is 2010 minutes, which gives x = 402, and
        /// 2012 minutes also gives 402, so GetGraphTimePoint(402) returns 2010 minutes, not 2012.
        /// </summary>
        public static int GetWidth(GraphTimePoint point)
        {
            return point.MinuteCount / MinutePerPoint;
        }

        public static GraphTimePoint GetGraphTimePoint(int x)
        {
            return new GraphTimePoint(x * MinutePerPoint);
        }
    }

    /// <summary>
    /// 控件自己处理的按键
    /// </summary>
    public static class KeyDownTool
    {
        public static bool IsInputKey(System.Windows.Forms.Keys keyData)
        {
            // The switch compares the whole key data value, so a key combined with a modifier,
            // such as Shift+Up, does not match and returns false. Left is not in the list.
            switch (keyData)
            {
                case System.Windows.Forms.Keys.Up:
                case System.Windows.Forms.Keys.Down:
                case System.Windows.Forms.Keys.Delete:
                case System.Windows.Forms.Keys.Space:
                case System.Windows.Forms.Keys.Right:
                    return true;
            }
            return false;
        }
    }
}
