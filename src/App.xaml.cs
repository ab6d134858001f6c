/*
 * Defines the WPF application class; its constructor adds nothing beyond the base.
 */
using System.Windows;

namespace Wpf3FD
{
    public partial class App : Application
    {
        public App()
        {
        }
    }
}
