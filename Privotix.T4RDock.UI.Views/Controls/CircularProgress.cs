/*
 * Draws a progress ring as an elliptical arc whose length follows Value, a percentage. Value is
 * clamped by a coerce callback and marked AffectsRender, so each change makes WPF rebuild
 * DefiningGeometry. The static constructor also gives this shape its own default stroke, fill and
 * stroke thickness.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Privotix.T4RDock.UI.Views.Controls
{
   public class CircularProgress : Shape
   {
      static FrameworkPropertyMetadata valueMetadata;

      public static readonly DependencyProperty ValueProperty;

      public double Value
      {
         get { return (double)GetValue(ValueProperty); }
         set { SetValue(ValueProperty, value); }
      }

      private static object CoerceValue(DependencyObject depObj, object baseVal)
      {
         // Clamps to 0..99.999 rather than 100, because at 100 the end angle wraps onto the start
         // point and an arc between identical points draws nothing; e.g. 150 becomes 99.999 and -5
         // becomes 0.
         return Math.Max(Math.Min((double)baseVal, 99.999), 0);
      }

      static CircularProgress()
      {
         valueMetadata = new FrameworkPropertyMetadata(0.0,
                  FrameworkPropertyMetadataOptions.AffectsRender, null,
                            new CoerceValueCallback(CoerceValue));
         ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(CircularProgress), valueMetadata);
         Brush greenTransparent = new SolidColorBrush(Color.FromArgb(255, 6, 176, 37));
         greenTransparent.Freeze();
         Shape.StrokeProperty.OverrideMetadata(typeof(CircularProgress), new FrameworkPropertyMetadata(greenTransparent));
         Shape.FillProperty.OverrideMetadata(typeof(CircularProgress), new FrameworkPropertyMetadata(Brushes.Transparent));
         Shape.StrokeThicknessProperty.OverrideMetadata(typeof(CircularProgress), new FrameworkPropertyMetadata(10.0));
      }

      protected override Geometry DefiningGeometry
      {
         get
         {
            double startAngle = 90.0;
            // The arc starts at the top (90°) and runs clockwise by Value percent of a turn; e.g.
            // Value 25 gives endAngle 0, the rightmost point, and Value 75 gives -180, where the
            // 270° span sets ArcTo's large-arc flag.
            double endAngle = 90.0 - this.Value/100 * 360.0;

            // Shrinks the ellipse by one stroke thickness so the half of the stroke drawn outside
            // the path still fits in the render size.
            double width = Math.Max(0.0, RenderSize.Width - StrokeThickness);
            double height = Math.Max(0.0, RenderSize.Height - StrokeThickness);

            double xs = width / 2 * Math.Cos(startAngle * Math.PI / 180.0);
            double ys = height / 2 * Math.Sin(startAngle * Math.PI / 180.0);
            double xf = width / 2 * Math.Cos(endAngle * Math.PI / 180.0);
            double yf = height / 2 * Math.Sin(endAngle * Math.PI / 180.0);

            StreamGeometry gm = new StreamGeometry();
            using (StreamGeometryContext gc = gm.Open())
            {
               gc.BeginFigure(new Point(RenderSize.Width / 2 + xs, RenderSize.Height / 2 - ys), true, false);
               gc.ArcTo(new Point(RenderSize.Width / 2 + xf, RenderSize.Height / 2 - yf), new Size(width / 2, height / 2), 0.0, ((startAngle - endAngle) > 180.0), SweepDirection.Clockwise, true, false);
            }
            return gm;
         }
      }

   }
}
