// Stand-in for the Visual Basic Power Packs line shapes, which no package registry here serves.
// It holds only what src/Question/frmQuestion.Designer.cs uses: a container control that paints
// the lines it is given.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A shape drawn by the ShapeContainer that holds it.
    /// </summary>
    public abstract class Shape
    {
        public Color BorderColor { get; set; } = Color.Black;
        public bool Enabled { get; set; } = true;
        public string Name { get; set; }

        internal abstract void Draw(Graphics graphics);

        internal abstract void Scale(SizeF factor);
    }

    /// <summary>
    /// A straight line from (X1, Y1) to (X2, Y2), in the coordinates of its container.
    /// </summary>
    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }

        internal override void Draw(Graphics graphics)
        {
            using (Pen pen = new Pen(BorderColor))
            {
                graphics.DrawLine(pen, X1, Y1, X2, Y2);
            }
        }

        internal override void Scale(SizeF factor)
        {
            X1 = (int)(X1 * factor.Width);
            X2 = (int)(X2 * factor.Width);
            Y1 = (int)(Y1 * factor.Height);
            Y2 = (int)(Y2 * factor.Height);
        }
    }

    /// <summary>
    /// The control that its shapes are drawn on, behind the controls added before it.
    /// </summary>
    public class ShapeContainer : Control
    {
        public List<Shape> Shapes { get; } = new List<Shape>();

        /// <summary>
        /// The shapes grow with the container when the form scales to its font.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            foreach (Shape shape in Shapes)
            {
                shape.Scale(factor);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in Shapes)
            {
                shape.Draw(e.Graphics);
            }
        }
    }
}
