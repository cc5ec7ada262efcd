/*
 * Validates frequency text in MHz and rounds frequencies down to a multiple of a step in Hz.
 * CheckFreqFormat screens and parses the text with the invariant culture and then compares it
 * against bounds passed by the caller. AdjustFrequency turns the text into whole Hz, truncates it
 * to the step and formats it back with six decimals.
 */
using System;
using System.Linq;
using System.Globalization;

namespace DRAVERIX
{
    public class FrequencyHelper
    {
        /// <summary>
        /// 频率范围(MHz): 下限含, 上限不含. It covers the VHF band below 300 MHz, the default
        /// VFO 400.125 MHz and the default scan range 400 to 470.
        /// </summary>
        public static int minFreq = 136;
        public static int maxFreq = 480;

        /// <summary>
        /// 频率状态
        /// </summary>
        public enum Enum_Freq_Status
        {
            /// <summary>
            /// 频率状态ok
            /// </summary>
            FREQ_OK,
            /// <summary>
            /// 超出频率范围
            /// </summary>
            FREQ_OUT_RANGE,
            /// <summary>
            /// 输入的频率格式错误
            /// </summary>
            FREQ_FORMAT_ERROR
        }

        /// <summary>
        /// 频率范围检查
        /// </summary>
        /// <param name="freq">要检查的频率</param>
        /// <param name="minFreq">最小频率</param>
        /// <param name="minFreqInclude">最小频率是否是闭区间</param>
        /// <param name="maxFreq">最大频率</param>
        /// <param name="maxFreqInclude">最大频率是否是闭区间</param>
        /// <returns></returns>
        public static Enum_Freq_Status CheckFreqFormat(string freq, int minFreq, bool minFreqInclude, int maxFreq, bool maxFreqInclude)
        {
            // Blank text, more than one dot and a leading dot such as ".5" are rejected here,
            // before parsing.
            if (freq.Trim() != "" && freq.Count(c => c == '.') <= 1 && freq.Length > 0 && freq[0] != '.')
            {
                double d = 0;
                if (double.TryParse(freq, NumberStyles.Float, CultureInfo.InvariantCulture, out d) == true)
                {
                    // Rounding to six decimals keeps the value at 1 Hz resolution before it is
                    // compared.
                    double tempFreq = Math.Round(System.Convert.ToDouble(freq, CultureInfo.InvariantCulture), 6);
                    System.Func<double, double, bool> minFormat;
                    // With min 136, the input "136" gives FREQ_OK when inclusive and
                    // FREQ_OUT_RANGE when exclusive.
                    if (minFreqInclude == true)
                        minFormat = (a, b) => { return a <= b; };
                    else
                        minFormat = (a, b) => { return a < b; };

                    System.Func<double, double, bool> maxFormat;
                    if (maxFreqInclude == true)
                        maxFormat = (a, b) => { return a >= b; };
                    else
                        maxFormat = (a, b) => { return a > b; };

                    // Both bounds must hold; for example, "480" with max 480 exclusive returns
                    // FREQ_OUT_RANGE.
                    if (minFormat(minFreq, tempFreq) == true &&
                        maxFormat(maxFreq, tempFreq) == true)
                    {
                        return Enum_Freq_Status.FREQ_OK;
                    }
                    else
                        return Enum_Freq_Status.FREQ_OUT_RANGE;
                }
                else
                {
                    return Enum_Freq_Status.FREQ_FORMAT_ERROR;
                }
            }
            else
            {
                return Enum_Freq_Status.FREQ_FORMAT_ERROR;
            }
        }

        /// <summary>
        /// 频率向下调整成步进的倍数
        /// </summary>
        /// <param name="freqMHz">调整之前的频率</param>
        /// <param name="freqHzTimes">步进的Hz数</param>
        /// <returns></returns>
        public static string AdjustFrequency(string freqMHz, int freqHzTimes)
        {
            string newFrequency = freqMHz;
            // The "0.000000" format gives exactly one dot and six fraction digits, so "400.1255"
            // becomes "400.125500" and splits into 400 and 125500.
            newFrequency = Math.Round(System.Convert.ToDouble(newFrequency, CultureInfo.InvariantCulture), 6).ToString("0.000000", CultureInfo.InvariantCulture);
            int freq1 = int.Parse(newFrequency.Split('.')[0]);
            int freq2 = int.Parse(newFrequency.Split('.')[1]);
            // 400 * 1000000 + 125500 = 400125500 Hz.
            long freqTmp = freq1 * 1000000L + freq2;
            // Integer division truncates, so with step 12500 the value 400125500 becomes 32010 *
            // 12500 = 400125000.
            freqTmp = freqTmp / freqHzTimes * freqHzTimes;
            // D7 pads to at least seven digits, so 500000 becomes "0500000" and then "0.500000",
            // and the dot never lands at the start.
            string newFreq = freqTmp.ToString("D7");
            newFrequency = newFreq.Insert(newFreq.Length - 6, ".");
            return newFrequency;
        }
    }
}
