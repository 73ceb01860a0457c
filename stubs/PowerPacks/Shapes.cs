// Stand-in for Visual Basic PowerPacks, which no registry here serves. It holds only what
// Form1.Designer.cs calls, and draws each shape's outline on the form that holds the container.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public class ShapeContainer : Control
    {
        public ShapeContainer()
        {
            // Under Mono every control is a window of its own: a visible container would hide
            // what the program draws on the form inside the shapes, so it draws on its parent.
            Visible = false;
        }

        public List<Shape> Shapes { get; } = new List<Shape>();

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
                Parent.Paint += disegnaForme;
        }

        private void disegnaForme(object sender, PaintEventArgs e)
        {
            foreach (Shape forma in Shapes)
                forma.Disegna(e.Graphics);
        }
    }

    public abstract class Shape
    {
        public string Name { get; set; }

        internal abstract void Disegna(Graphics g);
    }

    public class RectangleShape : Shape
    {
        public Point Location { get; set; }
        public Size Size { get; set; }

        public int Width => Size.Width;
        public int Height => Size.Height;

        internal override void Disegna(Graphics g)
        {
            g.DrawRectangle(Pens.Black, new Rectangle(Location, Size));
        }
    }
}
