/*
 * Re-snaps Time whenever Time or MinuteInterval changes. MinuteInterval rejects zero and negative
 * values, so the division below never divides by zero.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace ZALLEVEX.Xamarin.Components
{
    /// <summary>
    /// A TimePicker whose Time snaps to the nearest multiple of MinuteInterval (15 by default),
    /// e.g. 09:07 becomes 09:00 and 09:08 becomes 09:15.
    /// </summary>
    public class TimePickerWithCustomInterval : TimePicker
    {
        public static readonly BindableProperty MinuteIntervalProperty = BindableProperty.Create(
            nameof(MinuteInterval), typeof(int), typeof(TimePickerWithCustomInterval), 15,
            validateValue: (bindable, value) => (int)value > 0);

        public int MinuteInterval
        {
            get => (int)GetValue(MinuteIntervalProperty);
            set => SetValue(MinuteIntervalProperty, value);
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == TimeProperty.PropertyName || propertyName == MinuteIntervalProperty.PropertyName)
            {
                // Halves round upward: with 15, 09:07:30 is 547.5 minutes, or 36.5 steps, which
                // rounds to 37 and gives 555 minutes, that is 09:15.
                var minutes = (int)Math.Round(Time.TotalMinutes / MinuteInterval, MidpointRounding.AwayFromZero) * MinuteInterval;
                // Wraps values at midnight: 23:53 rounds to 1440 minutes and becomes 00:00.
                var snapped = TimeSpan.FromMinutes(minutes % (24 * 60));
                // Setting Time raises this handler again, and this check ends the recursion once
                // the value is on the grid.
                if (snapped != Time)
                {
                    Time = snapped;
                }
            }
        }
    }
}
