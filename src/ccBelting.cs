/*
 * Declares a WPF control whose state and look are stored as dependency properties. These are a
 * mode flag with text and brush pairs for manual and auto, six further independent boolean flags,
 * three single image slots, and six image pairs, each pair declared just before one of those
 * flags. The static constructor registers every property with a default: false for flags, null for
 * images, and fixed texts and solid brushes for the rest. It then sets the default style key to
 * this type. No code here links a flag to its images, so any choice of image by flag must be made
 * by the style or bindings that use these values.
 */
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.Windows.Media;
namespace CommonControl
{
    /// <summary>
    /// Derives directly from Control, which renders nothing without a template, so the control is
    /// only visible once its style supplies one.
    /// </summary>
    public class ccBelting : Control
    {
        /// <summary>
        /// Every key field is read-only and assigned only in the static constructor. A new property
        /// needs both a field here and a matching Register call there, with the registered name
        /// equal to the wrapper's name so XAML and bindings can find it.
        /// </summary>
        public static readonly DependencyProperty Belting_ImageProperty;
        public static readonly DependencyProperty BeltingAutoMode_ImageProperty;
        public static readonly DependencyProperty BeltingManualMode_ImageProperty;
        public static readonly DependencyProperty BeltingModeProperty;
        public static readonly DependencyProperty ManualContentProperty;
        public static readonly DependencyProperty AutoContentProperty;
        public static readonly DependencyProperty ManualBackgroundProperty;
        public static readonly DependencyProperty AutoBackgroundProperty;
        public static readonly DependencyProperty ManualForegroundProperty;
        public static readonly DependencyProperty AutoForegroundProperty;
        /// <summary>
        /// The _T_ and _F_ image keys come in pairs, each declared just before a boolean key. The
        /// class never reads the images or the flag, so the pairing exists only in declaration
        /// order.
        /// </summary>
        public static readonly DependencyProperty G_T_ImageProperty;
        public static readonly DependencyProperty G_F_ImageProperty;
        public static readonly DependencyProperty DoorOpenProperty;
        public static readonly DependencyProperty Y_T_ImageProperty;
        public static readonly DependencyProperty Y_F_ImageProperty;
        public static readonly DependencyProperty DoorCloseProperty;
        public static readonly DependencyProperty R_T_ImageProperty;
        public static readonly DependencyProperty R_F_ImageProperty;
        public static readonly DependencyProperty SensorProperty;
        //放料
        public static readonly DependencyProperty Discharging_T_ImageProperty;
        public static readonly DependencyProperty Discharging_F_ImageProperty;
        public static readonly DependencyProperty DischargingProperty;

        //皮带正传
        public static readonly DependencyProperty BeltForward_T_ImageProperty;
        public static readonly DependencyProperty BeltForward_F_ImageProperty;
        public static readonly DependencyProperty BeltForwardProperty;
        //皮带反转
        public static readonly DependencyProperty BeltReversal_T_ImageProperty;
        public static readonly DependencyProperty BeltReversal_F_ImageProperty;
        public static readonly DependencyProperty BeltReversalProperty;


        /// <summary>
        /// Each wrapper here only calls GetValue or SetValue. XAML and bindings go through the
        /// registered key and skip the wrappers, so logic placed in them would not run for those
        /// callers.
        /// </summary>
        public BitmapSource Belting_Image
        {
            get { return (BitmapSource)GetValue(Belting_ImageProperty); }
            set { SetValue(Belting_ImageProperty, value); }
        }

        public BitmapSource BeltingAutoMode_Image
        {
            get { return (BitmapSource)GetValue(BeltingAutoMode_ImageProperty); }
            set { SetValue(BeltingAutoMode_ImageProperty, value); }
        }

        public BitmapSource BeltingManualMode_Image
        {
            get { return (BitmapSource)GetValue(BeltingManualMode_ImageProperty); }
            set { SetValue(BeltingManualMode_ImageProperty, value); }
        }

        /// <summary>
        /// Which mode true stands for is not fixed in this class. Nothing here reads BeltingMode or
        /// ties it to the manual and auto texts and brushes.
        /// </summary>
        public bool BeltingMode
        {
            get { return (bool)GetValue(BeltingModeProperty); }
            set { SetValue(BeltingModeProperty, value); }
        }

        /// <summary>
        /// Plain strings with no validation, so any text, including empty or null, is stored as
        /// given.
        /// </summary>
        public string ManualContent
        {
            get { return (string)GetValue(ManualContentProperty); }
            set { SetValue(ManualContentProperty, value); }
        }

        public string AutoContent
        {
            get { return (string)GetValue(AutoContentProperty); }
            set { SetValue(AutoContentProperty, value); }
        }

        /// <summary>
        /// Typed as Brush, so any brush kind is accepted, not only the solid colours used as
        /// defaults.
        /// </summary>
        public Brush ManualBackground
        {
            get { return (Brush)GetValue(ManualBackgroundProperty); }
            set { SetValue(ManualBackgroundProperty, value); }
        }

        public Brush AutoBackground
        {
            get { return (Brush)GetValue(AutoBackgroundProperty); }
            set { SetValue(AutoBackgroundProperty, value); }
        }

        public Brush ManualForeground
        {
            get { return (Brush)GetValue(ManualForegroundProperty); }
            set { SetValue(ManualForegroundProperty, value); }
        }

        public Brush AutoForeground
        {
            get { return (Brush)GetValue(AutoForegroundProperty); }
            set { SetValue(AutoForegroundProperty, value); }
        }


        /// <summary>
        /// G_T_Image and G_F_Image are the first of the image pairs. Like every image slot, they
        /// accept any BitmapSource, including null.
        /// </summary>
        public BitmapSource G_T_Image
        {
            get { return (BitmapSource)GetValue(G_T_ImageProperty); }
            set { SetValue(G_T_ImageProperty, value); }
        }

        public BitmapSource G_F_Image
        {
            get { return (BitmapSource)GetValue(G_F_ImageProperty); }
            set { SetValue(G_F_ImageProperty, value); }
        }

        /// <summary>
        /// DoorOpen and DoorClose are separate flags with no coercion between them, so both may be
        /// true, or both false, at the same time.
        /// </summary>
        public bool DoorOpen
        {
            get { return (bool)GetValue(DoorOpenProperty); }
            set { SetValue(DoorOpenProperty, value); }
        }

        public BitmapSource Y_T_Image
        {
            get { return (BitmapSource)GetValue(Y_T_ImageProperty); }
            set { SetValue(Y_T_ImageProperty, value); }
        }

        public BitmapSource Y_F_Image
        {
            get { return (BitmapSource)GetValue(Y_F_ImageProperty); }
            set { SetValue(Y_F_ImageProperty, value); }
        }

        public bool DoorClose
        {
            get { return (bool)GetValue(DoorCloseProperty); }
            set { SetValue(DoorCloseProperty, value); }
        }

        public BitmapSource R_T_Image
        {
            get { return (BitmapSource)GetValue(R_T_ImageProperty); }
            set { SetValue(R_T_ImageProperty, value); }
        }

        public BitmapSource R_F_Image
        {
            get { return (BitmapSource)GetValue(R_F_ImageProperty); }
            set { SetValue(R_F_ImageProperty, value); }
        }

        /// <summary>
        /// Like the other flags, Sensor defaults to false and changes only when code, XAML or a
        /// binding sets it. No change callback is registered.
        /// </summary>
        public bool Sensor
        {
            get { return (bool)GetValue(SensorProperty); }
            set { SetValue(SensorProperty, value); }
        }
        public BitmapSource Discharging_T_Image
        {
            get { return (BitmapSource)GetValue(Discharging_T_ImageProperty); }
            set { SetValue(Discharging_T_ImageProperty, value); }
        }

        public BitmapSource Discharging_F_Image
        {
            get { return (BitmapSource)GetValue(Discharging_F_ImageProperty); }
            set { SetValue(Discharging_F_ImageProperty, value); }
        }
        public bool Discharging
        {
            get { return (bool)GetValue(DischargingProperty); }
            set { SetValue(DischargingProperty, value); }
        }

        public BitmapSource BeltForward_T_Image
        {
            get { return (BitmapSource)GetValue(BeltForward_T_ImageProperty); }
            set { SetValue(BeltForward_T_ImageProperty, value); }
        }

        public BitmapSource BeltForward_F_Image
        {
            get { return (BitmapSource)GetValue(BeltForward_F_ImageProperty); }
            set { SetValue(BeltForward_F_ImageProperty, value); }
        }
        /// <summary>
        /// BeltForward and BeltReversal are likewise independent; setting one to true leaves the
        /// other as it was.
        /// </summary>
        public bool BeltForward
        {
            get { return (bool)GetValue(BeltForwardProperty); }
            set { SetValue(BeltForwardProperty, value); }
        }

        public BitmapSource BeltReversal_T_Image
        {
            get { return (BitmapSource)GetValue(BeltReversal_T_ImageProperty); }
            set { SetValue(BeltReversal_T_ImageProperty, value); }
        }

        public BitmapSource BeltReversal_F_Image
        {
            get { return (BitmapSource)GetValue(BeltReversal_F_ImageProperty); }
            set { SetValue(BeltReversal_F_ImageProperty, value); }
        }
        public bool BeltReversal
        {
            get { return (bool)GetValue(BeltReversalProperty); }
            set { SetValue(BeltReversalProperty, value); }
        }

        /// <summary>
        /// Runs once, before the type is first used, so every key is registered before any instance
        /// reads it. Registering a name twice for this type would throw here and fail type
        /// initialisation.
        /// </summary>
        static ccBelting()
        {
            // Image defaults are null, so each slot starts empty until it is set.
            Belting_ImageProperty = DependencyProperty.Register("Belting_Image", typeof(BitmapSource), typeof(ccBelting), new UIPropertyMetadata(null));
            BeltingAutoMode_ImageProperty = DependencyProperty.Register("BeltingAutoMode_Image", typeof(BitmapSource), typeof(ccBelting), new UIPropertyMetadata(null));
            BeltingManualMode_ImageProperty = DependencyProperty.Register("BeltingManualMode_Image", typeof(BitmapSource), typeof(ccBelting), new UIPropertyMetadata(null));
            BeltingModeProperty = DependencyProperty.Register("BeltingMode", typeof(bool), typeof(ccBelting), new UIPropertyMetadata(false));
           // These two defaults are fixed text strings. An instance that never sets ManualContent
           // or AutoContent shows these exact strings wherever they are bound.
           ManualContentProperty = DependencyProperty.Register("ManualContent", typeof(string), typeof(ccBelting), new UIPropertyMetadata("手动"));
           AutoContentProperty = DependencyProperty.Register("AutoContent", typeof(string), typeof(ccBelting), new UIPropertyMetadata("自动"));
            // Each brush default is one object created here and shared by every instance that
            // keeps the default. To change one control's colour, assign that control its own
            // brush.
            ManualBackgroundProperty = DependencyProperty.Register("ManualBackground", typeof(Brush), typeof(ccBelting), new UIPropertyMetadata(new SolidColorBrush(Colors.Orange)));
           AutoBackgroundProperty = DependencyProperty.Register("AutoBackground", typeof(Brush), typeof(ccBelting), new UIPropertyMetadata(new SolidColorBrush(Colors.Green)));
           // ManualForeground and AutoForeground get two separate white brush objects, equal in
           // colour but not the same instance.
           ManualForegroundProperty = DependencyProperty.Register("ManualForeground", typeof(Brush), typeof(ccBelting), new UIPropertyMetadata(new SolidColorBrush(Colors.White)));
           AutoForegroundProperty = DependencyProperty.Register("AutoForeground", typeof(Brush), typeof(ccBelting), new UIPropertyMetadata(new SolidColorBrush(Colors.White)));
            G_T_ImageProperty = DependencyProperty.Register("G_T_Image", typeof(BitmapSource), typeof(ccBelting), new UIPropertyMetadata(null));
            G_F_ImageProperty = DependencyProperty.Register("G_F_Image", typeof(BitmapSource), typeof(ccBelting), new UIPropertyMetadata(null));
            DoorOpenProperty = DependencyProperty.Register("DoorOpen", typeof(bool), typeof(ccBelting), new UIPropertyMetadata(false));
            Y_T_ImageProperty = DependencyProperty.Register("Y_T_Image", typeof(BitmapSource), typeof(ccBelting), new UIPropertyMetadata(null));
            Y_F_ImageProperty = DependencyProperty.Register("Y_F_Image", typeof(BitmapSource), typeof(ccBelting), new UIPropertyMetadata(null));
            DoorCloseProperty = DependencyProperty.Register("DoorClose", typeof(bool), typeof(ccBelting), new UIPropertyMetadata(false));
            R_T_ImageProperty = DependencyProperty.Register("R_T_Image", typeof(BitmapSource), typeof(ccBelting), new UIPropertyMetadata(null));
            R_F_ImageProperty = DependencyProperty.Register("R_F_Image", typeof(BitmapSource), typeof(ccBelting), new UIPropertyMetadata(null));
            SensorProperty = DependencyProperty.Register("Sensor", typeof(bool), typeof(ccBelting), new UIPropertyMetadata(false));
            Discharging_T_ImageProperty = DependencyProperty.Register("Discharging_T_Image", typeof(BitmapSource), typeof(ccBelting), new UIPropertyMetadata(null));
            Discharging_F_ImageProperty = DependencyProperty.Register("Discharging_F_Image", typeof(BitmapSource), typeof(ccBelting), new UIPropertyMetadata(null));
            DischargingProperty = DependencyProperty.Register("Discharging", typeof(bool), typeof(ccBelting), new UIPropertyMetadata(false));
            BeltForward_T_ImageProperty = DependencyProperty.Register("BeltForward_T_Image", typeof(BitmapSource), typeof(ccBelting), new UIPropertyMetadata(null));
            BeltForward_F_ImageProperty = DependencyProperty.Register("BeltForward_F_Image", typeof(BitmapSource), typeof(ccBelting), new UIPropertyMetadata(null));
            BeltForwardProperty = DependencyProperty.Register("BeltForward", typeof(bool), typeof(ccBelting), new UIPropertyMetadata(false));
            BeltReversal_T_ImageProperty = DependencyProperty.Register("BeltReversal_T_Image", typeof(BitmapSource), typeof(ccBelting), new UIPropertyMetadata(null));
            BeltReversal_F_ImageProperty = DependencyProperty.Register("BeltReversal_F_Image", typeof(BitmapSource), typeof(ccBelting), new UIPropertyMetadata(null));
            BeltReversalProperty = DependencyProperty.Register("BeltReversal", typeof(bool), typeof(ccBelting), new UIPropertyMetadata(false));
            // Makes WPF look up a style keyed by typeof(ccBelting) in theme resources. Without it,
            // the lookup would use the base type's key instead.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ccBelting), new FrameworkPropertyMetadata(typeof(ccBelting)));
        }

    }
}
