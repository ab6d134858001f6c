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
            // Named controls exist only after InitializeComponent, so filling them must follow it.
            InitializeComponent();

            txtTitle.Text = wPF3DChart1.ChartTitle.ToString();
            textBox2.Text = wPF3DChart1.XValuesInput.ToString();
            textBox3.Text = wPF3DChart1.YValuesInput.ToString();
            textBox4.Text = wPF3DChart1.ZValuesInput.ToString();
            // textBox5 holds the Y axis colour and textBox1 the X; Update reads them back the same
            // way.
            textBox5.Text = wPF3DChart1.YAxisColor.ToString();
            textBox1.Text = wPF3DChart1.XAxisColor.ToString();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

        }

        public void Update()
        {
            wPF3DChart1.ChartTitle = txtTitle.Text.ToString();
            wPF3DChart1.XValuesInput = textBox2.Text.ToString();
            wPF3DChart1.YValuesInput = textBox3.Text.ToString();
            wPF3DChart1.ZValuesInput = textBox4.Text.ToString();
            wPF3DChart1.YAxisColor = textBox5.Text.ToString ();
            wPF3DChart1.XAxisColor = textBox1.Text.ToString();

            // Redraw once, after every property holds the new text.
            wPF3DChart1.Update();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Key events bubble up here from the focused text box.
            if (e.Key == Key.Return)
            {
                Update();
            }
            base.OnKeyUp(e);
        }
    }
}
