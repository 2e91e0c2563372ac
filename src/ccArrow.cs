/*
 * Declares a WPF control that stores one boolean, defaulting to false, and two bitmap slots,
 * defaulting to null, as dependency properties registered in the static constructor. The class
 * never reads them or switches between the images itself; its appearance comes from the style
 * found through the default style key.
 */
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Controls;

namespace CommonControl
{
    public class ccArrow : Control
    {
        public static readonly DependencyProperty ArrowValueProperty;
        public static readonly DependencyProperty RunImageProperty;
        public static readonly DependencyProperty StopImageProperty;


        public bool ArrowValue
        {
            get { return (bool)GetValue(ArrowValueProperty); }
            set { SetValue(ArrowValueProperty, value); }
        }
        public BitmapSource RunImage
        {
            get { return (BitmapSource)GetValue(RunImageProperty); }
            set { SetValue(RunImageProperty, value); }
        }
        public BitmapSource StopImage
        {
            get { return (BitmapSource)GetValue(StopImageProperty); }
            set { SetValue(StopImageProperty, value); }
        }

        static ccArrow()
        {
            // Both image slots start empty. Nothing here requires either one to be set before
            // ArrowValue changes.
            ArrowValueProperty = DependencyProperty.Register("ArrowValue", typeof(bool), typeof(ccArrow), new UIPropertyMetadata(false));
            RunImageProperty = DependencyProperty.Register("RunImage", typeof(BitmapSource), typeof(ccArrow), new UIPropertyMetadata(null));
            StopImageProperty = DependencyProperty.Register("StopImage", typeof(BitmapSource), typeof(ccArrow), new UIPropertyMetadata(null));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ccArrow), new FrameworkPropertyMetadata(typeof(ccArrow)));
        }

    }
}
