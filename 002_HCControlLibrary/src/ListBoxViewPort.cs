/*
 * Two one-way binding converters that take a double: one builds a square Rect at the origin, the
 * other formats a number of seconds as hours, minutes and seconds. Both return null for any other
 * target or source type, and ConvertBack always returns null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace HCControlLibrary
{
    [ValueConversion(sourceType: typeof(double), targetType: typeof(Rect))]
    public class ListBoxViewPortConverter : IValueConverter
    {

        /// <summary>
        /// 数据绑定时会用到，把值转换成一个Rect
        /// </summary>
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(Rect))
            {
                return null;
            }
            if (value.GetType() != typeof(double))
            {
                return null;
            }
            // The side is twice the input, so 12.5 gives Rect(0, 0, 25, 25).
            double dSide = (double)value + (double)value;
            return new Rect(0, 0, dSide, dSide);
        }
        /// <summary>
        /// 不用
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }

    [ValueConversion(sourceType: typeof(double), targetType: typeof(string))]
    public class KeyTimeConverter : IValueConverter
    {

        /// <summary>
        /// 数据绑定时会用到，把秒数转换成“时:分:秒”字符串
        /// </summary>
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(string))
            {
                return null;
            }
            if (value.GetType() != typeof(double))
            {
                return null;
            }
            double totalSeconds = (double)value;
            // The int cast truncates, so 3725.5 gives hour 1, minute (int)(125.5 / 60) = 2 and
            // second 5.5. These format without padding as "1:2:5.5", using the current culture
            // rather than the culture argument.
            int hour = (int)(totalSeconds/3600);
            int minute = (int)((totalSeconds%3600)/60);
            double second = (totalSeconds%3600)%60;
            return string.Format("{0}:{1}:{2}",hour,minute,second);
        }
        /// <summary>
        /// 不用
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
