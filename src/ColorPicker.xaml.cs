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
        }

        /// <summary>
        /// Defaults to "Red" although the list starts with nothing selected.
        /// </summary>
        public static readonly DependencyProperty ColorNameProperty =
                DependencyProperty.Register("ColorName", typeof(string), typeof(ColorPicker),
                new PropertyMetadata("Red"));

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
            // A cleared selection makes SelectedItem null, so ColorName becomes null rather than
            // reverting to "Red". Only this handler links the two: setting ColorName in code never
            // moves the list's selection.
            ColorName = (string)listBox1.SelectedItem;
        }
    }
}
