// Stand-in for Telerik.XamarinForms.Primitives.RadPopup and PlacementMode (Telerik UI for Xamarin).
// A popup is not part of its page's tree: while open it is listed in OpenPopups, where the host
// finds it to show its content and let the user tap it.
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Telerik.XamarinForms.Primitives
{
    /// <summary>
    /// Only Top exists here; Telerik's PlacementMode defines further placements.
    /// </summary>
    public enum PlacementMode
    {
        Top
    }

    public class RadPopup : BindableObject
    {
        static readonly List<RadPopup> openPopups = new List<RadPopup>();

        // The popups now open, oldest first.
        public static IReadOnlyList<RadPopup> OpenPopups
        {
            get { lock (openPopups) return openPopups.ToList(); }
        }

        /// <summary>
        /// Opening only lists the popup in OpenPopups. Placement, PlacementTarget and IsModal are
        /// never read here, while Telerik positions the popup and, when it is modal, blocks the
        /// page behind it.
        /// </summary>
        public static readonly BindableProperty IsOpenProperty =
            BindableProperty.Create(nameof(IsOpen), typeof(bool), typeof(RadPopup), false,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    lock (openPopups)
                    {
                        openPopups.Remove((RadPopup)bindable);
                        if ((bool)newValue)
                            openPopups.Add((RadPopup)bindable);
                    }
                });

        public static readonly BindableProperty IsModalProperty =
            BindableProperty.Create(nameof(IsModal), typeof(bool), typeof(RadPopup), false);

        public static readonly BindableProperty PlacementProperty =
            BindableProperty.Create(nameof(Placement), typeof(PlacementMode), typeof(RadPopup), PlacementMode.Top);

        public static readonly BindableProperty PlacementTargetProperty =
            BindableProperty.Create(nameof(PlacementTarget), typeof(VisualElement), typeof(RadPopup));

        public static readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(RadPopup));

        public bool IsOpen
        {
            get => (bool)GetValue(IsOpenProperty);
            set => SetValue(IsOpenProperty, value);
        }

        public bool IsModal
        {
            get => (bool)GetValue(IsModalProperty);
            set => SetValue(IsModalProperty, value);
        }

        public PlacementMode Placement
        {
            get => (PlacementMode)GetValue(PlacementProperty);
            set => SetValue(PlacementProperty, value);
        }

        public VisualElement PlacementTarget
        {
            get => (VisualElement)GetValue(PlacementTargetProperty);
            set => SetValue(PlacementTargetProperty, value);
        }

        public View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }
    }
}
