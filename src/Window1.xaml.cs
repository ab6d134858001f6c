/*
 * Shows a 3D chart's title, axis value inputs and axis colors in text boxes, then writes the
 * edited text back to the chart and refreshes it when Return is released.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Wpf3DChartTutorial;

namespace Wpf3FD
{
    public partial class Window1 : System.Windows.Window
    {
        public Window1()
        {
            InitializeComponent();

            // This runs after InitializeComponent because the named controls exist only once it
            // has run.
            txtTitle.Text = wPF3DChart1.ChartTitle.ToString();
            txtXValues.Text = wPF3DChart1.XValuesInput.ToString();
            txtYValues.Text = wPF3DChart1.YValuesInput.ToString();
            txtZValues.Text = wPF3DChart1.ZValuesInput.ToString();
            txtYAxisColor.Text = wPF3DChart1.YAxisColor.ToString();
            txtXAxisColor.Text = wPF3DChart1.XAxisColor.ToString();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

        }

        public void Update()
        {
            wPF3DChart1.ChartTitle = txtTitle.Text.ToString();
            wPF3DChart1.XValuesInput = txtXValues.Text.ToString();
            wPF3DChart1.YValuesInput = txtYValues.Text.ToString();
            wPF3DChart1.ZValuesInput = txtZValues.Text.ToString();
            wPF3DChart1.YAxisColor = txtYAxisColor.Text.ToString();
            wPF3DChart1.XAxisColor = txtXAxisColor.Text.ToString();

            // This is called after every property is set, so the chart refreshes with all the new
            // values at once.
            wPF3DChart1.Update();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Releasing Return anywhere in the window applies the edits, and the base handler
            // still runs afterward.
            if (e.Key == Key.Return)
            {
                Update();
            }
            base.OnKeyUp(e);
        }
    }
}
