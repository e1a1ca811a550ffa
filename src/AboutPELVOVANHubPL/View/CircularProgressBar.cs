/*
 * Draws a 40-by-40 dashed steel-blue ring and spins it one full turn per second, starting the spin
 * when the control is loaded and removing it when the control is unloaded.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace AboutPELVOVANHubPL.View
{
    /// <summary>
    /// A circular progress ring: a dashed ring that turns while it is loaded.
    /// </summary>
    public class CircularProgressBar : UserControl
    {
        public CircularProgressBar()
        {
            RotateTransform rotation = new RotateTransform();
            // The dash array counts in stroke thicknesses, so 2 and 1 give 8-unit dashes with
            // 4-unit gaps; the centre origin keeps the ring turning in place.
            this.Content = new Ellipse
            {
                Width = 40,
                Height = 40,
                Stroke = Brushes.SteelBlue,
                StrokeThickness = 4,
                StrokeDashArray = new DoubleCollection { 2, 1 },
                RenderTransformOrigin = new Point(0.5, 0.5),
                RenderTransform = rotation
            };
            DoubleAnimation turn = new DoubleAnimation(0, 360, TimeSpan.FromSeconds(1)) { RepeatBehavior = RepeatBehavior.Forever };
            this.Loaded += (sender, e) => rotation.BeginAnimation(RotateTransform.AngleProperty, turn);
            // Passing null removes the animation from Angle, so the ring stops; a later Loaded
            // restarts it from 0.
            this.Unloaded += (sender, e) => rotation.BeginAnimation(RotateTransform.AngleProperty, null);
        }
    }
}
