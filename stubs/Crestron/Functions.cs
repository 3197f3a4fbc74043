// Stand-in for Crestron's SIMPL+ runtime (Crestron.Logos.SplusLibrary): not Crestron's code.
// The SIMPL+ functions the modules call. Positions are 1-based; 0 means "not found".
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        static readonly Stopwatch clock = Stopwatch.StartNew();

        // ---- strings ----
        public static int Length(CrestronString s) { return s.Text.Length; }

        public static string Left(CrestronString s, int count) { return Mid(s, 1, count); }

        public static string Right(CrestronString s, int count)
        {
            count = Math.Clamp(count, 0, s.Text.Length);
            return s.Text.Substring(s.Text.Length - count);
        }

        public static string Mid(CrestronString s, int start, int count)
        {
            var text = s.Text;
            int from = Math.Clamp(start - 1, 0, text.Length);
            return text.Substring(from, Math.Clamp(count, 0, text.Length - from));
        }

        public static int Find(CrestronString needle, CrestronString hay) { return Find(needle, hay, 1); }

        public static int Find(CrestronString needle, CrestronString hay, int start)
        {
            if (start < 1 || start > hay.Text.Length) return 0;
            return hay.Text.IndexOf(needle.Text, start - 1, StringComparison.Ordinal) + 1;
        }

        public static int ReverseFind(CrestronString needle, CrestronString hay) { return ReverseFind(needle, hay, hay.Text.Length); }

        public static int ReverseFind(CrestronString needle, CrestronString hay, int start)
        {
            var text = hay.Text;
            for (int i = Math.Min(start, text.Length - needle.Text.Length + 1); i >= 1; i--)
                if (string.CompareOrdinal(text, i - 1, needle.Text, 0, needle.Text.Length) == 0) return i;
            return 0;
        }

        public static string Remove(CrestronString delimiter, CrestronString source) { return Remove(delimiter, source, 1); }

        public static string Remove(CrestronString delimiter, CrestronString source, int start)
        {
            int at = Find(delimiter, source, start);
            return at == 0 ? "" : source.Cut(0, at - 1 + delimiter.Text.Length);
        }

        public static string Remove(int count, CrestronString source)
        {
            return source.Cut(0, Math.Clamp(count, 0, source.Text.Length));
        }

        public static string Gather(CrestronString delimiter, CrestronString buffer)
        {
            var module = buffer.Owner;
            if (!buffer.Contains(delimiter.Text)) module.YieldTurn(() => module.WaitForDelimiter(buffer, delimiter.Text));
            return Remove(delimiter, buffer);
        }

        public static int GetC(CrestronString s) { return s.Text.Length == 0 ? 65535 : s.Cut(0, 1)[0]; }

        public static int Atoi(CrestronString s)
        {
            int value = 0, i = 0;
            var text = s.Text;
            while (i < text.Length && !char.IsAsciiDigit(text[i])) i++;
            while (i < text.Length && char.IsAsciiDigit(text[i])) value = value * 10 + (text[i++] - '0');
            return value;
        }

        public static string ItoA(int value) { return value.ToString(CultureInfo.InvariantCulture); }
        public static string Chr(int code) { return ((char)code).ToString(); }

        // ---- numbers and truth ----
        public static int Abs(int value) { return Math.Abs(value); }
        public static int Max(int a, int b) { return Math.Max(a, b); }
        public static int Not(int value) { return value == 0 ? 1 : 0; }
        public static int BoolToInt(bool value) { return value ? 1 : 0; }
        public static int BoolToInt(int value) { return value != 0 ? 1 : 0; }
        public static bool TestForTrue(bool value) { return value; }
        public static bool TestForTrue(int value) { return value != 0; }
        public static short ToInteger(int value) { return (short)value; }
        public static int ToLongInteger(int value) { return value; }
        public static long ToInt64(long value) { return value; }

        // ---- time ----
        public static void Delay(int time)
        {
            SplusObject.Current.YieldTurn(() => Thread.Sleep(time * 10));
        }

        public static void ProcessLogic() { SplusObject.Current.YieldTurn(() => Thread.Yield()); }

        public static void Pulse(int time, DigitalOutput output)
        {
            output.Value = 1;
            SplusObject.Current.Dispatch(() => { Thread.Sleep(time * 10); output.Value = 0; });
        }

        /// <summary>
        /// Counts hundredths of a second from the first use of this class, not from when the
        /// processor started as the SIMPL+ GetTicks does, so values start near zero in each run.
        /// </summary>
        public static int GetTicks() { return (int)(clock.ElapsedMilliseconds / 10); }

        public static int GetLastModifiedArrayIndex(SignalEventArgs args) { return args.Signal.ArrayPosition; }

        public static int GetHourNum() { return DateTime.Now.Hour; }
        public static int GetMinutesNum() { return DateTime.Now.Minute; }
        public static int GetSecondsNum() { return DateTime.Now.Second; }
        public static int GetDateNum() { return DateTime.Now.Day; }
        public static int GetMonthNum() { return DateTime.Now.Month; }
        public static int GetYearNum() { return DateTime.Now.Year; }
        public static int GetDayOfWeekNum() { return (int)DateTime.Now.DayOfWeek; }
        public static string Time() { return Format("HH:mm:ss"); }
        public static string Day() { return Format("dddd"); }
        public static string Month() { return Format("MMMM"); }

        public static string Date(int format)
        {
            switch (format)
            {
                case 2: return Format("dd/MM/yyyy");
                case 3: return Format("yyyy/MM/dd");
                case 4: return Format("MM/dd/yy");
                case 5: return Format("dd/MM/yy");
                case 6: return Format("yy/MM/dd");
                default: return Format("MM/dd/yyyy");
            }
        }

        static string Format(string pattern) { return DateTime.Now.ToString(pattern, CultureInfo.InvariantCulture); }
    }
}
