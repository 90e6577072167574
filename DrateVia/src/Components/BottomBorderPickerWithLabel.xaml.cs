/*
 * Shows a picker together with a label that carries the picker's title. Once the picker is focused
 * or has a selection, the label appears and the picker's own placeholder title is cleared. Outside
 * values reach PickerField through each bindable property's changed callback. User selections flow
 * back out through the SelectedIndexChanged handler into the two-way SelectedItem and
 * SelectedIndex properties. ManageHiddenLabel then recomputes label visibility and the placeholder
 * after every selection or focus change.
 */
using System.Collections;

using Xamarin.Forms;

namespace DrateVia.Components
{
    public partial class BottomBorderPickerWithLabel : ContentView
    {
        public static BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(BottomBorderPickerWithLabel), null, propertyChanged: (bindable, oldVal, newVal) =>
        {
            BottomBorderPickerWithLabel labelAndPicker = bindable as BottomBorderPickerWithLabel;
            // Although the property is declared as IEnumerable, the value is cast to IList, so a
            // bound source must implement IList or the cast throws.
            labelAndPicker.PickerField.ItemsSource = (IList)newVal;
        });

        public IList ItemsSource
        {
            get => (IList)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public static BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(BottomBorderPickerWithLabel), null, BindingMode.TwoWay, propertyChanged: (bindable, oldVal, newVal) =>
        {
            BottomBorderPickerWithLabel labelAndPicker = bindable as BottomBorderPickerWithLabel;
            labelAndPicker.PickerField.SelectedItem = newVal;
        });

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public static BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(BottomBorderPickerWithLabel), -1, BindingMode.TwoWay, propertyChanged: (bindable, oldVal, newVal) =>
        {
            BottomBorderPickerWithLabel labelAndPicker = bindable as BottomBorderPickerWithLabel;
            labelAndPicker.PickerField.SelectedIndex = (int)newVal;
        });

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        public static BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(BottomBorderPickerWithLabel), null, propertyChanged: (bindable, oldVal, newVal) =>
        {
            BottomBorderPickerWithLabel labelAndPicker = bindable as BottomBorderPickerWithLabel;
            labelAndPicker.PickerField.Title = (string)newVal;
            // The same title text feeds both the picker placeholder and the label.
            labelAndPicker.HiddenLabel.Text = (string)newVal;
        });

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public BottomBorderPickerWithLabel()
        {
            this.InitializeComponent();

            // The label starts hidden because SelectedIndex defaults to -1, meaning nothing is
            // selected.
            HiddenLabel.IsVisible = false;

            PickerField.BindingContext = this;

            PickerField.SelectedIndexChanged += (s, e) =>
            {
                // A negative index means the selection was cleared, so SelectedItem is explicitly
                // reset to null.
                if (PickerField.SelectedIndex < 0)
                {
                    SelectedItem = null;
                }
                else
                {
                    SelectedItem = PickerField.SelectedItem;
                }

                // This must run before ManageHiddenLabel, because that method reads this control's
                // SelectedIndex rather than the picker's.
                SelectedIndex = PickerField.SelectedIndex;
                ManageHiddenLabel();
            };
            PickerField.Focused += (s, e) => ManageHiddenLabel();
            PickerField.Unfocused += (s, e) => ManageHiddenLabel();
        }


        private void ManageHiddenLabel()
        {
            // Example: unfocused with index 2 shows the label and clears the placeholder;
            // unfocused with index -1 hides the label and restores Title as the placeholder.
            HiddenLabel.IsVisible = PickerField.IsFocused || SelectedIndex >= 0;
            PickerField.Title = PickerField.IsFocused ? null :
                SelectedIndex >= 0 ? null : Title;
        }
    }
}
