using System.Drawing;
using System.Drawing.Drawing2D;

namespace BraleVio
{
   public class PlantDraw : Primitive
   {
       public PlantDraw()
        {

        }
       
        /// <summary>
        /// The image is scaled to fill the Location/Size rectangle.
        /// </summary>
        public override void Draw(Graphics g)
        {
            Image img = this.theImage;
            Rectangle r  =  new Rectangle(base.Location,base.Size);
            g.DrawImage(img, r);
           
        }
    }
   public class LoadImage : Primitive
    {
       public LoadImage()
        {

        }

        /// <summary>
        /// The file is read again on every draw into a fixed rectangle, and Location and Size are
        /// ignored. The image is released after the draw, so the file is not held.
        /// </summary>
        public override void Draw(Graphics g)
        {
            using (Image img = Image.FromFile(base.FilePath))
            {
                Rectangle r = new Rectangle(new Point(21,117), new Size(752,540));
                g.DrawImage(img, r);
            }
        }
   }

   public class FillCloseCurveDraw : Primitive
    {
       public FillCloseCurveDraw()
        {
        }

        public override void Draw(Graphics g)
        {
            // A missing file or an unusable point array skips the fill without an error. The
            // texture and its brush are released after each fill.
            try
            {
                using (Image img = Image.FromFile(base.FilePath))
                using (TextureBrush tbrush = new TextureBrush(img))
                {
                    g.FillClosedCurve(tbrush, setpoint);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// This tests the ellipse inside the Location/Size box, not the curve points.
        /// </summary>
        public override bool HitTest(System.Drawing.Point p)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddEllipse(new Rectangle(base.Location, base.Size));
            bool visible = gp.IsVisible(p);
            gp.Dispose();

            return visible;
        }

    }
}
