/*
 * Declares a lookless WPF control that holds four groups of values as dependency properties: the
 * outer and inner border's corner radius, thickness and brush; the row line width and row
 * backgrounds; four number strings; and four title strings. The static constructor registers every
 * property with its default, then points the default style key at this type. The class never reads
 * any of these values itself. They take effect only through a template or binding that uses them,
 * and each can be set from code, XAML, a style or a binding.
 */
using System.Windows;
using System.Windows.Media;

namespace CommonControl
{
    /// <summary>
    /// Derives from Control, which draws nothing without a template, so an instance shows only what
    /// its style supplies.
    /// </summary>
    public class ccAreaBucket : System.Windows.Controls.Control
    {

        /// <summary>
        /// Each key field is assigned once, in the static constructor, and is the key passed to
        /// GetValue and SetValue. A new property needs both a field here and a matching Register
        /// call there.
        /// </summary>
        public static readonly DependencyProperty OutsideCornerRadiusProperty;
        public static readonly DependencyProperty OutsideThicknessProperty;
        public static readonly DependencyProperty OutsideBrushProperty;

        public static readonly DependencyProperty InsideCornerRadiusProperty;
        public static readonly DependencyProperty InsideThicknessProperty;
        public static readonly DependencyProperty InsideBrushProperty;

        public static readonly DependencyProperty RowLineWidthProperty;
        public static readonly DependencyProperty BackgroundRowProperty;
        public static readonly DependencyProperty BackgroundTitleRowProperty;

        public static readonly DependencyProperty BucketNoProperty;
        public static readonly DependencyProperty ChannelNoProperty;
        public static readonly DependencyProperty LineNoProperty;
        public static readonly DependencyProperty ScaleNoProperty;

        public static readonly DependencyProperty BucketTitleProperty;
        public static readonly DependencyProperty ChannelTitleProperty;
        public static readonly DependencyProperty LineTitleProperty;
        public static readonly DependencyProperty ScaleTitleProperty;

        /// <summary>
        /// Every wrapper must stay a bare GetValue or SetValue call. XAML and bindings set values
        /// through the registered key and skip the wrapper, so logic placed in a setter would run
        /// only for code that calls it directly.
        /// </summary>
        public CornerRadius OutsideCornerRadius
        {
            get { return (CornerRadius)GetValue(OutsideCornerRadiusProperty); }
            set { SetValue(OutsideCornerRadiusProperty, value); }
        }
        public Thickness OutsideThickness
        {
            get { return (Thickness)GetValue(OutsideThicknessProperty); }
            set { SetValue(OutsideThicknessProperty, value); }
        }
        public Brush OutsideBrush
        {
            get { return (Brush)GetValue(OutsideBrushProperty); }
            set { SetValue(OutsideBrushProperty, value); }
        }
        public CornerRadius InsideCornerRadius
        {
            get { return (CornerRadius)GetValue(InsideCornerRadiusProperty); }
            set { SetValue(InsideCornerRadiusProperty, value); }
        }
        public Thickness InsideThickness
        {
            get { return (Thickness)GetValue(InsideThicknessProperty); }
            set { SetValue(InsideThicknessProperty, value); }
        }
        public Brush InsideBrush
        {
            get { return (Brush)GetValue(InsideBrushProperty); }
            set { SetValue(InsideBrushProperty, value); }
        }


        /// <summary>
        /// Stored as a double with no validation callback registered, so any value is accepted,
        /// including zero or negative numbers.
        /// </summary>
        public double RowLineWidth
        {
            get { return (double)GetValue(RowLineWidthProperty); }
            set { SetValue(RowLineWidthProperty, value); }
        }

        public Brush BackgroundRow // -- 行背景色
        {
            get { return (Brush)GetValue(BackgroundRowProperty); }
            set { SetValue(BackgroundRowProperty, value); }
        }

        public Brush BackgroundTitleRow // -- 标题行背景
        {
            get { return (Brush)GetValue(BackgroundTitleRowProperty); }
            set { SetValue(BackgroundTitleRowProperty, value); }
        }

        /// <summary>
        /// The number and title strings default to an empty string, not null, so bound text starts
        /// blank. Assigning null is still allowed and is stored as given.
        /// </summary>
        public string BucketNo // -- 料仓号
        {
            get { return (string)GetValue(BucketNoProperty); }
            set { SetValue(BucketNoProperty, value); }
        }

        public string ChannelNo // -- 通道号
        {
            get { return (string)GetValue(ChannelNoProperty); }
            set { SetValue(ChannelNoProperty, value); }
        }

        public string LineNo // -- 线段号
        {
            get { return (string)GetValue(LineNoProperty); }
            set { SetValue(LineNoProperty, value); }
        }

        public string ScaleNo // -- 料仓 秤号
        {
            get { return (string)GetValue(ScaleNoProperty); }
            set { SetValue(ScaleNoProperty, value); }
        }


        public string BucketTitle // -- 料仓名称
        {
            get { return (string)GetValue(BucketTitleProperty); }
            set { SetValue(BucketTitleProperty, value); }
        }

        public string ChannelTitle // -- 通道名称
        {
            get { return (string)GetValue(ChannelTitleProperty); }
            set { SetValue(ChannelTitleProperty, value); }
        }

        public string LineTitle // -- 线段名称
        {
            get { return (string)GetValue(LineTitleProperty); }
            set { SetValue(LineTitleProperty, value); }
        }

        public string ScaleTitle // -- 秤编号 名称
        {
            get { return (string)GetValue(ScaleTitleProperty); }
            set { SetValue(ScaleTitleProperty, value); }
        }

        /// <summary>
        /// Runs once, before the type is first used, so every key is registered before any instance
        /// reads one. Registering the same name twice for this type would throw here and fail type
        /// initialisation.
        /// </summary>
        static ccAreaBucket()
        {
            // CornerRadius(5) sets all four corners to 5 and Thickness(1) sets all four sides to
            // 1. Each default brush is one object shared by every control that keeps the default.
            OutsideCornerRadiusProperty = DependencyProperty.Register("OutsideCornerRadius", typeof(CornerRadius), typeof(ccAreaBucket), new UIPropertyMetadata(new CornerRadius(5)));
            OutsideThicknessProperty = DependencyProperty.Register("OutsideThickness", typeof(Thickness), typeof(ccAreaBucket), new UIPropertyMetadata(new Thickness(1)));
            OutsideBrushProperty = DependencyProperty.Register("OutsideBrush", typeof(Brush), typeof(ccAreaBucket), new UIPropertyMetadata(new SolidColorBrush(Colors.Black)));

            InsideCornerRadiusProperty = DependencyProperty.Register("InsideCornerRadius", typeof(CornerRadius), typeof(ccAreaBucket), new UIPropertyMetadata(new CornerRadius(1.5)));
            InsideThicknessProperty = DependencyProperty.Register("InsideThickness", typeof(Thickness), typeof(ccAreaBucket), new UIPropertyMetadata(new Thickness(1)));
            // Equal red, green and blue bytes of 0xAA give a light neutral grey.
            InsideBrushProperty = DependencyProperty.Register("InsideBrush", typeof(Brush), typeof(ccAreaBucket), new UIPropertyMetadata(new SolidColorBrush(Color.FromRgb(0xAA, 0xAA, 0xAA))));

            // The default must be written as 1.0. An int literal such as 1 would box as Int32, and
            // Register rejects a default whose type is not double, throwing during type
            // initialisation.
            RowLineWidthProperty = DependencyProperty.Register("RowLineWidth", typeof(double), typeof(ccAreaBucket), new UIPropertyMetadata(1.0));
            BackgroundRowProperty = DependencyProperty.Register("BackgroundRow", typeof(Brush), typeof(ccAreaBucket), new UIPropertyMetadata(new SolidColorBrush(Color.FromRgb(0x44, 0x4D, 0x56))));
            BackgroundTitleRowProperty = DependencyProperty.Register("BackgroundTitleRow", typeof(Brush), typeof(ccAreaBucket), new UIPropertyMetadata(new SolidColorBrush(Color.FromRgb(0x2B, 0x34, 0x3D))));

            BucketNoProperty = DependencyProperty.Register("BucketNo", typeof(string), typeof(ccAreaBucket), new UIPropertyMetadata(""));
            ChannelNoProperty = DependencyProperty.Register("ChannelNo", typeof(string), typeof(ccAreaBucket), new UIPropertyMetadata(""));
            LineNoProperty = DependencyProperty.Register("LineNo", typeof(string), typeof(ccAreaBucket), new UIPropertyMetadata(""));
            ScaleNoProperty = DependencyProperty.Register("ScaleNo", typeof(string), typeof(ccAreaBucket), new UIPropertyMetadata(""));

            BucketTitleProperty = DependencyProperty.Register("BucketTitle", typeof(string), typeof(ccAreaBucket), new UIPropertyMetadata(""));
            ChannelTitleProperty = DependencyProperty.Register("ChannelTitle", typeof(string), typeof(ccAreaBucket), new UIPropertyMetadata(""));
            LineTitleProperty = DependencyProperty.Register("LineTitle", typeof(string), typeof(ccAreaBucket), new UIPropertyMetadata(""));
            ScaleTitleProperty = DependencyProperty.Register("ScaleTitle", typeof(string), typeof(ccAreaBucket), new UIPropertyMetadata(""));

            // Makes WPF look up a style keyed by typeof(ccAreaBucket) in theme resources. Without
            // it, the lookup would use the base type's key instead.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ccAreaBucket), new FrameworkPropertyMetadata(typeof(ccAreaBucket)));
        }
    }
}
