using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace CALVITOR.CP.Controls.Resources
{
    /// <summary>
    /// Busy indicator: a turning dashed ring over a pale layer that takes the clicks of the area it
    /// covers. Screens show and hide it through Visibility.
    /// </summary>
    public class Loader : UserControl
    {
        public Loader()
        {
            RotateTransform rotate = new RotateTransform();

            Ellipse ring = new Ellipse
            {
                Width = 40,
                Height = 40,
                StrokeThickness = 4,
                Stroke = Brushes.Gray,
                StrokeDashArray = new DoubleCollection { 4, 2 },
                RenderTransformOrigin = new Point(0.5, 0.5),
                RenderTransform = rotate,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center
            };

            rotate.BeginAnimation(RotateTransform.AngleProperty,
                new DoubleAnimation(0, 360, TimeSpan.FromSeconds(1)) { RepeatBehavior = RepeatBehavior.Forever });

            Background = new SolidColorBrush(Color.FromArgb(0x80, 0xFF, 0xFF, 0xFF));
            Content = ring;
        }
    }
}
