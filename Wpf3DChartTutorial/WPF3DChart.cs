using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Wpf3DChartTutorial
{
    /// <summary>
    /// A 3D bar chart: a box for each pair of X and Z items, as high as its Y value.
    /// </summary>
    public class WPF3DChart : Viewport3D
    {
        public string ChartTitle { get; set; } = "Sales";
        public string XValuesInput { get; set; } = "A, B, C";
        public string YValuesInput { get; set; } = "3, 5, 2, 4, 6, 1";
        public string ZValuesInput { get; set; } = "P, Q";
        public string XAxisColor { get; set; } = "LightGray";
        public string YAxisColor { get; set; } = "LightBlue";

        private readonly ModelVisual3D scene = new();

        public WPF3DChart()
        {
            // The chart always fills the same 10 x 10 x 10 space, so the camera never moves.
            Camera = new PerspectiveCamera(new Point3D(19, 15, 25), new Vector3D(-13, -10, -20), new Vector3D(0, 1, 0), 45);
            Children.Add(scene);
            Update();
        }

        /// <summary>
        /// Draws the chart again from the current property values.
        /// </summary>
        public void Update()
        {
            string[] xs = ChartData.Items(XValuesInput), zs = ChartData.Items(ZValuesInput);
            double[] ys = ChartData.Heights(YValuesInput, xs.Length * zs.Length);
            double max = ys.DefaultIfEmpty().Max(), w = 10.0 / xs.Length, d = 10.0 / zs.Length;
            double k = max > 0 ? 10 / max : 0;
            var g = new Model3DGroup { Children = { new AmbientLight(Colors.DimGray),
                new DirectionalLight(Colors.White, new Vector3D(-1, -2, -3)) } };
            g.Children.Add(Box(0, -0.2, 0, 10, 0, 10, Paint(XAxisColor)));
            g.Children.Add(Box(0, 0, -0.2, 10, 10, 0, Paint(YAxisColor)));
            g.Children.Add(Label(ChartTitle, 0, 10.5, 0, 10));
            for (int x = 0; x < xs.Length; x++)
            {
                g.Children.Add(Label(xs[x], x * w, -1.2, 10.2, w));
            }
            for (int z = 0; z < zs.Length; z++)
            {
                g.Children.Add(Label(zs[z], 10.2, 0, z * d + d / 2, 3));
                for (int x = 0; x < xs.Length; x++)
                {
                    g.Children.Add(Box(x * w + w / 5, 0, z * d + d / 5,
                        x * w + w * 0.8, ys[z * xs.Length + x] * k, z * d + d * 0.8, Brushes.SteelBlue));
                }
            }
            scene.Content = g;
        }

        /// <summary>
        /// A box from (x, y, z) to (x1, y1, z1), its faces wound outwards and each mapped to the whole brush.
        /// </summary>
        private static GeometryModel3D Box(double x, double y, double z, double x1, double y1, double z1, Brush brush)
        {
            var mesh = new MeshGeometry3D();
            // Four corners a face, counter-clockwise seen from outside; bits 1, 2, 4 pick x1, y1, z1.
            string faces = "023145760462137501542673";
            for (int i = 0; i < 24; i++)
            {
                int c = faces[i] - '0';
                mesh.Positions.Add(new Point3D((c & 1) > 0 ? x1 : x, (c & 2) > 0 ? y1 : y, (c & 4) > 0 ? z1 : z));
                mesh.TextureCoordinates.Add(new Point((i + 1) % 4 / 2, 1 - i % 4 / 2));
            }
            for (int i = 0; i < 36; i++)
            {
                mesh.TriangleIndices.Add(i / 6 * 4 + "012023"[i % 6] - '0');
            }
            return new GeometryModel3D(mesh, new DiffuseMaterial(brush));
        }

        /// <summary>
        /// Text on an upright rectangle facing the camera, one high.
        /// </summary>
        private static GeometryModel3D Label(string text, double x, double y, double z, double width)
        {
            return Box(x, y, z, x + width, y + 1, z, new VisualBrush(new TextBlock { Text = text }) { Stretch = Stretch.Uniform });
        }

        private static Brush Paint(string color)
        {
            try
            {
                return (Brush)new BrushConverter().ConvertFromString(color);
            }
            catch
            {
                // A typo in a colour box must not close the window.
                return Brushes.Gray;
            }
        }
    }
}
