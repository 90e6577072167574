// Stand-in for Telerik.XamarinForms.Input.RadShapeRating (Telerik UI for Xamarin).
// A row of five star buttons: tapping the n-th sets Value to n, and the stars up to Value are
// filled.
using Xamarin.Forms;

namespace Telerik.XamarinForms.Input
{
    public class RadShapeRating : ContentView
    {
        const int ItemsCount = 5;

        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(double), typeof(RadShapeRating), 0d, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((RadShapeRating)bindable).ShowValue());

        readonly StackLayout stars = new StackLayout { Orientation = StackOrientation.Horizontal };

        public RadShapeRating()
        {
            for (var i = 1; i <= ItemsCount; i++)
            {
                var value = i;
                stars.Children.Add(new Button { Command = new Command(() => Value = value) });
            }
            Content = stars;
            ShowValue();
        }

        public double Value
        {
            get => (double)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        void ShowValue()
        {
            for (var i = 0; i < ItemsCount; i++)
                ((Button)stars.Children[i]).Text = i < Value ? "★" : "☆";
        }
    }
}
