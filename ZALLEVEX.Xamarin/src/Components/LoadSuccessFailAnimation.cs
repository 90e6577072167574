using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ZALLEVEX.Xamarin.Components
{
    /// <summary>
    /// Shows a spinner while Loading, then a tick (Success) or a cross (Failure).
    /// HasFinishedAnimating turns false when CurrentAnimation changes and true once a Success or
    /// Failure has played (None counts as finished; Loading runs until the next change). The
    /// tick or cross stays after playing only with PauseAfterSuccessOrFailureAnimation.
    /// AnimationType is nested, so callers import it with
    /// "using static ZALLEVEX.Xamarin.Components.LoadSuccessFailAnimation;" (a namespace of that
    /// name cannot sit beside the class in one assembly).
    /// </summary>
    public class LoadSuccessFailAnimation : ContentView
    {
        public enum AnimationType
        {
            None,
            Loading,
            Success,
            Failure
        }

        static readonly TimeSpan ResultAnimationDuration = TimeSpan.FromSeconds(1.5);

        public static readonly BindableProperty CurrentAnimationProperty = BindableProperty.Create(
            nameof(CurrentAnimation), typeof(AnimationType), typeof(LoadSuccessFailAnimation), AnimationType.None,
            propertyChanged: (bindable, oldValue, newValue) => ((LoadSuccessFailAnimation)bindable).Play((AnimationType)newValue));

        public static readonly BindableProperty HasFinishedAnimatingProperty = BindableProperty.Create(
            nameof(HasFinishedAnimating), typeof(bool), typeof(LoadSuccessFailAnimation), false, BindingMode.TwoWay);

        public static readonly BindableProperty PauseAfterSuccessOrFailureAnimationProperty = BindableProperty.Create(
            nameof(PauseAfterSuccessOrFailureAnimation), typeof(bool), typeof(LoadSuccessFailAnimation), false);

        public AnimationType CurrentAnimation
        {
            get => (AnimationType)GetValue(CurrentAnimationProperty);
            set => SetValue(CurrentAnimationProperty, value);
        }

        public bool HasFinishedAnimating
        {
            get => (bool)GetValue(HasFinishedAnimatingProperty);
            set => SetValue(HasFinishedAnimatingProperty, value);
        }

        public bool PauseAfterSuccessOrFailureAnimation
        {
            get => (bool)GetValue(PauseAfterSuccessOrFailureAnimationProperty);
            set => SetValue(PauseAfterSuccessOrFailureAnimationProperty, value);
        }

        readonly ActivityIndicator spinner = new ActivityIndicator { IsRunning = false, IsVisible = false };
        readonly Label result = new Label
        {
            IsVisible = false,
            FontSize = 48,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        int playCount;

        public LoadSuccessFailAnimation()
        {
            Content = new Grid { Children = { spinner, result } };
        }

        async void Play(AnimationType animation)
        {
            var thisPlay = ++playCount;
            HasFinishedAnimating = animation == AnimationType.None;

            spinner.IsRunning = spinner.IsVisible = animation == AnimationType.Loading;
            result.IsVisible = animation == AnimationType.Success || animation == AnimationType.Failure;
            if (!result.IsVisible)
            {
                return;
            }
            result.Text = animation == AnimationType.Success ? "\u2714" : "\u2716";
            result.TextColor = animation == AnimationType.Success ? Color.FromHex("#28a745") : Color.FromHex("#db3545");

            await Task.Delay(ResultAnimationDuration);
            Device.BeginInvokeOnMainThread(() =>
            {
                // A newer animation started meanwhile owns the view and the flag.
                if (thisPlay != playCount)
                {
                    return;
                }
                result.IsVisible = PauseAfterSuccessOrFailureAnimation;
                HasFinishedAnimating = true;
            });
        }
    }
}
