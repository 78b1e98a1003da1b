using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace DemoControls
{
    public partial class ColorPicker : UserControl
    {
        public ColorPicker()
        {
            InitializeComponent();

            // InitializeComponent must run first, since listBox1 is only assigned there.
            List<string> colorsList = new List<string>();

            colorsList.Add("Red");
            colorsList.Add("Blue");
            colorsList.Add("Yellow");

            listBox1.ItemsSource = colorsList;
            listBox1.SelectedItem = ColorName;
        }

        /// <summary>
        /// Defaults to "Red", which the constructor selects in the list.
        /// </summary>
        public static readonly DependencyProperty ColorNameProperty =
                DependencyProperty.Register("ColorName", typeof(string), typeof(ColorPicker),
                new PropertyMetadata("Red", OnColorNameChanged));

        public string ColorName
        {
            get
            {
                return (string)GetValue(ColorNameProperty);
            }
            set
            {
                SetValue(ColorNameProperty, value);
            }
        }

        private void listBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection sets ColorName to null; OnColorNameChanged then selects "Red",
            // which brings this handler back to set "Red". Setting ColorName in code moves the
            // list's selection through OnColorNameChanged, so the two always name the same colour.
            ColorName = (string)listBox1.SelectedItem;
        }

        private static void OnColorNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ColorPicker)d).listBox1.SelectedItem = e.NewValue ?? "Red";
        }
    }
}
