// Stand-in for Telerik.XamarinForms.Primitives.RadAccordion, AccordionItem, AccordionItemHeader and
// ExpandCollapseIndicatorLocation (Telerik UI for Xamarin).
// The accordion stacks its items; each item shows its header and, while expanded, its content.
// Tapping a header expands its item and collapses the others, or collapses it when expanded.
using System;
using System.Linq;
using Xamarin.Forms;

namespace Telerik.XamarinForms.Primitives
{
    public enum ExpandCollapseIndicatorLocation
    {
        Left,
        Right
    }

    public class RadAccordion : StackLayout
    {
        public RadAccordion()
        {
            Spacing = 0;
        }
    }

    public class AccordionItem : StackLayout
    {
        public static readonly BindableProperty HeaderTextProperty =
            BindableProperty.Create(nameof(HeaderText), typeof(string), typeof(AccordionItem),
                propertyChanged: (bindable, oldValue, newValue) => ((AccordionItem)bindable).ShowHeader());

        public static readonly BindableProperty HeaderProperty =
            BindableProperty.Create(nameof(Header), typeof(AccordionItemHeader), typeof(AccordionItem),
                propertyChanged: (bindable, oldValue, newValue) => ((AccordionItem)bindable).Arrange());

        public static readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(AccordionItem),
                propertyChanged: (bindable, oldValue, newValue) => ((AccordionItem)bindable).Arrange());

        public static readonly BindableProperty IsExpandedProperty =
            BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(AccordionItem), false,
                propertyChanged: (bindable, oldValue, newValue) => ((AccordionItem)bindable).OnIsExpandedChanged());

        /// <summary>
        /// Only stored: this stub draws no item border, unlike Telerik's AccordionItem, which
        /// renders BorderThickness.
        /// </summary>
        public static readonly BindableProperty BorderThicknessProperty =
            BindableProperty.Create(nameof(BorderThickness), typeof(Thickness), typeof(AccordionItem), default(Thickness));

        public AccordionItem()
        {
            Spacing = 0;
            Header = new AccordionItemHeader();
        }

        public string HeaderText
        {
            get => (string)GetValue(HeaderTextProperty);
            set => SetValue(HeaderTextProperty, value);
        }

        public AccordionItemHeader Header
        {
            get => (AccordionItemHeader)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        public Thickness BorderThickness
        {
            get => (Thickness)GetValue(BorderThicknessProperty);
            set => SetValue(BorderThicknessProperty, value);
        }

        void OnIsExpandedChanged()
        {
            if (IsExpanded && Parent is RadAccordion accordion)
            {
                foreach (var other in accordion.Children.OfType<AccordionItem>().Where(item => item != this))
                    other.IsExpanded = false;
            }
            Arrange();
        }

        void HeaderTapped(object sender, EventArgs e) => IsExpanded = !IsExpanded;

        /// <summary>
        /// Content is removed from the children at once when collapsing, with none of the animation
        /// Telerik's accordion plays.
        /// </summary>
        void Arrange()
        {
            foreach (var header in Children.OfType<AccordionItemHeader>())
                header.Tapped -= HeaderTapped;
            Children.Clear();
            if (Header != null)
            {
                Header.Tapped += HeaderTapped;
                Children.Add(Header);
            }
            if (IsExpanded && Content != null)
                Children.Add(Content);
            ShowHeader();
        }

        void ShowHeader() => Header?.Show(HeaderText, IsExpanded);
    }

    public class AccordionItemHeader : ContentView
    {
        public static readonly BindableProperty IndicatorLocationProperty =
            BindableProperty.Create(nameof(IndicatorLocation), typeof(ExpandCollapseIndicatorLocation), typeof(AccordionItemHeader), ExpandCollapseIndicatorLocation.Left,
                propertyChanged: (bindable, oldValue, newValue) => ((AccordionItemHeader)bindable).Refresh());

        /// <summary>
        /// Stored but never drawn here, unlike Telerik's header, which renders its border from
        /// these values.
        /// </summary>
        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(AccordionItemHeader), Color.Default);

        public static readonly BindableProperty BorderThicknessProperty =
            BindableProperty.Create(nameof(BorderThickness), typeof(Thickness), typeof(AccordionItemHeader), default(Thickness));

        readonly Label label = new Label();
        string text;
        bool expanded;

        internal event EventHandler Tapped;

        public AccordionItemHeader()
        {
            label.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() => Tapped?.Invoke(this, EventArgs.Empty))
            });
            Content = label;
        }

        public ExpandCollapseIndicatorLocation IndicatorLocation
        {
            get => (ExpandCollapseIndicatorLocation)GetValue(IndicatorLocationProperty);
            set => SetValue(IndicatorLocationProperty, value);
        }

        public Color BorderColor
        {
            get => (Color)GetValue(BorderColorProperty);
            set => SetValue(BorderColorProperty, value);
        }

        public Thickness BorderThickness
        {
            get => (Thickness)GetValue(BorderThicknessProperty);
            set => SetValue(BorderThicknessProperty, value);
        }

        internal void Show(string text, bool expanded)
        {
            this.text = text;
            this.expanded = expanded;
            Refresh();
        }

        // The indicator reads "-" while the item is expanded and "+" while it is collapsed.
        void Refresh()
        {
            var indicator = expanded ? "-" : "+";
            // The indicator is plain text in the same Label as the header text, whereas Telerik's
            // header shows it as a separate indicator element.
            label.Text = IndicatorLocation == ExpandCollapseIndicatorLocation.Right ? $"{text} {indicator}" : $"{indicator} {text}";
        }
    }
}
