/*
 * Implements a user control whose four dependency properties drive the XAML layout: a border, a
 * half-transparent hint and a borderless text box stacked in one grid cell. Each inner part binds
 * back to the control through an ancestor lookup. Typing flows the other way: the inner box pushes
 * its text into Text, and the hint collapses once that box holds any character.
 */
using System.Windows;
using System.Windows.Controls;

namespace App.Controls
{
    /// <summary>
    /// A text box that shows a watermark while it is empty.
    /// </summary>
    public sealed partial class WatermarkTextBox : UserControl
    {
        /// <summary>
        /// Gets or sets a CornerRadius value.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register(Names.aae(1434073686), typeof(CornerRadius), typeof(WatermarkTextBox));

        /// <summary>
        /// Gets or sets a Watermark value.
        /// </summary>
        public static readonly DependencyProperty WatermarkProperty = DependencyProperty.Register(Names.aae(1434073669), typeof(string), typeof(WatermarkTextBox));

        /// <summary>
        /// Gets or sets a Text value.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(Names.aae(1434073717), typeof(string), typeof(WatermarkTextBox));

        /// <summary>
        /// Gets or sets a TextAlignment value.
        /// </summary>
        public static readonly DependencyProperty TextAlignmentProperty = DependencyProperty.Register(Names.aae(1434073696), typeof(TextAlignment), typeof(WatermarkTextBox));

        /// <summary>
        /// Gets or sets the CornerRadius.
        /// </summary>
        public CornerRadius CornerRadius
        {
            get
            {
                // Registered without metadata, so an unset CornerRadius reads as zero on every
                // corner, which gives square corners.
                return (CornerRadius)GetValue(CornerRadiusProperty);
            }
            set
            {
                SetValue(CornerRadiusProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the Watermark.
        /// </summary>
        public string Watermark
        {
            get
            {
                // Null until set, in which case the hint block shows nothing even while the input
                // is empty.
                return (string)GetValue(WatermarkProperty);
            }
            set
            {
                SetValue(WatermarkProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the Text.
        /// </summary>
        public string Text
        {
            get
            {
                // Holds what the inner box last pushed; its binding updates on PropertyChanged, so
                // this changes per keystroke rather than on focus loss, and it is null before any
                // input or assignment.
                return (string)GetValue(TextProperty);
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the TextAlignment.
        /// </summary>
        public TextAlignment TextAlignment
        {
            get
            {
                // Defaults to Left, the enum's zero value, and feeds both the hint and the input
                // so the two stay aligned.
                return (TextAlignment)GetValue(TextAlignmentProperty);
            }
            set
            {
                SetValue(TextAlignmentProperty, value);
            }
        }

        /// <summary>
        /// Initializes an instance of the WatermarkTextBox class.
        /// </summary>
        public WatermarkTextBox()
        {
            // Creates the grid, border, hint and input parts that the bindings feed; without it
            // the control renders none of them.
            InitializeComponent();
        }
    }
}
