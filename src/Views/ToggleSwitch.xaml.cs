/*
 * Draws a two-state switch whose IsOn dependency property binds two-way by default and flips on
 * click. Each change of IsOn, from a click or a binding, animates the thumb and track colour.
 * Loading and theme changes redraw without animating. Colours come from the "Accent" and
 * "ToggleOff" resources, with fixed fallbacks when a resource is missing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace LinguaFries.Views
{
    public partial class ToggleSwitch : UserControl
    {
        public static readonly DependencyProperty IsOnProperty =
            DependencyProperty.Register("IsOn", typeof(bool), typeof(ToggleSwitch),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsOnChanged));

        public bool IsOn
        {
            get => (bool)GetValue(IsOnProperty);
            set => SetValue(IsOnProperty, value);
        }

        public ToggleSwitch()
        {
            InitializeComponent();
            Loaded += (_, _) =>
            {
                UpdateVisual(IsOn, animate: false);
                // Theme switches re-read the resource colours without animating; the handler is
                // added on Loaded and removed on Unloaded, so a closed window's toggle is let go.
                Services.ThemeService.ThemeChanged += OnThemeChanged;
            };
            Unloaded += (_, _) => Services.ThemeService.ThemeChanged -= OnThemeChanged;
        }

        /// <summary>
        /// The redraw is posted through the control's Dispatcher, so it runs on the thread that
        /// owns the control and not inside the raiser of ThemeChanged.
        /// </summary>
        private void OnThemeChanged() => Dispatcher.BeginInvoke(() => UpdateVisual(IsOn, animate: false));

        private void OnClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            IsOn = !IsOn;
        }

        /// <summary>
        /// This runs for every new IsOn value, including values pushed by a binding, so outside
        /// changes animate just as clicks do.
        /// </summary>
        private static void OnIsOnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ToggleSwitch ctrl)
                ctrl.UpdateVisual((bool)e.NewValue, animate: true);
        }

        private Color GetAccentColor()
        {
            // If the resource is missing or is not a SolidColorBrush, the fixed colour below is
            // used.
            var accent = TryFindResource("Accent") as SolidColorBrush;
            return accent?.Color ?? Color.FromRgb(0x5D, 0xCA, 0xA5);
        }

        private Color GetOffColor()
        {
            var off = TryFindResource("ToggleOff") as SolidColorBrush;
            return off?.Color ?? Color.FromArgb(0x1F, 0xFF, 0xFF, 0xFF);
        }

        private void UpdateVisual(bool isOn, bool animate)
        {
            var accentColor = GetAccentColor();
            var offColor = GetOffColor();
            // The thumb's Canvas.Left is 19 when on and 3 when off.
            var toLeft = isOn ? 19.0 : 3.0;
            var targetColor = isOn ? accentColor : offColor;

            if (animate)
            {
                var thumbAnim = new DoubleAnimation(toLeft, new Duration(TimeSpan.FromMilliseconds(150)))
                {
                    EasingFunction = new CubicEase { EasingMode = EasingMode.EaseOut }
                };
                Thumb.BeginAnimation(Canvas.LeftProperty, thumbAnim);

                var colorAnim = new ColorAnimation(targetColor, new Duration(TimeSpan.FromMilliseconds(150)));
                // A new brush is created that starts at the opposite state's colour, so the
                // animation always runs from the other colour to the target and never changes a
                // brush that other elements share.
                Track.Background = new SolidColorBrush(isOn ? offColor : accentColor);
                Track.Background.BeginAnimation(SolidColorBrush.ColorProperty, colorAnim);
            }
            else
            {
                // An animation keeps its final value after it ends, so it must be cleared before
                // SetLeft, or the held animated value would override the new position.
                Thumb.BeginAnimation(Canvas.LeftProperty, null);
                Canvas.SetLeft(Thumb, toLeft);
                Track.Background = new SolidColorBrush(targetColor);
            }
        }
    }
}
