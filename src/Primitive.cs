/*
 * Holds the common state of a drawable item: an image, its file path, a bounding rectangle from
 * Location and Size, and a point array, plus a no-op Draw for subclasses to replace. Hit testing
 * checks the bounding rectangle. Rotation turns text or enum requests into in-place RotateFlip
 * calls on the image, and clone copies the item into a new plain Primitive.
 */
using System;
using System.Drawing;
using BraleVio.Classes;

namespace BraleVio
{
    public class Primitive
    {
        private Image _image;
        private cImageMetadata _MetaData;
        private Size _size;
        private Point _location;
        private string _filepath;
        /// <summary>
        /// Outline points exposed through setpoint; clone does not copy them.
        /// </summary>
        private Point[] point;

        public Image theImage
        {
            get { return _image; }
            set { _image = value; }
        }

        private cImageMetadata MetaData
        {
            get { return _MetaData; }
            set { _MetaData = value; }
        }

        public Point[] setpoint
        {
            get { return point; }
            set { point = value; }
        }

        public string FilePath
        {
            get { return _filepath; }
            set { _filepath = value; }
        }

        public Size Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public Point Location
        {
            get { return _location; }
            set { _location = value; }
        }

        public Primitive()
        {

        }

        public virtual void Draw(Graphics g)
        {

        }

        public virtual bool HitTest(Point p)
        {
            // Rectangle.Contains excludes the right and bottom edges. With Location (10,10) and
            // Size (5,5), point (14,14) hits and (15,15) does not.
            return new Rectangle(_location, _size).Contains(p);
        }
        public enum RotationTypes
       {
            CW90, CCW90, CW180, flipx, flipy
        };

        public virtual bool Rotate(string RotationType)
        {
            try
            {
                // Each check runs on its own, so a string holding several keys applies several
                // transforms in order. "90CCW" does not contain "90CW", so those two never both
                // match. Any exception, such as one from a null string, gives false.
                if(RotationType.Contains("90CW"))
                    Rotate(RotationTypes.CW90);
                if(RotationType.Contains("90CCW"))
                    Rotate(RotationTypes.CCW90);
                if(RotationType.Contains("180CW"))
                    Rotate(RotationTypes.CW180);
                if(RotationType.Contains("Flip"))
                    Rotate(RotationTypes.flipx);
               
               
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public virtual bool Rotate(RotationTypes rt)
        {
            try
            {
                // RotateFlip changes the image in place, while Size and Location stay as they are.
                switch(rt)
                {
                    case RotationTypes.CW90:
                        theImage.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                        break;
                    case RotationTypes.CCW90:
                        theImage.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
                        break;
                    case RotationTypes.CW180:
                        theImage.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipNone);
                        break;
                    case RotationTypes.flipx:
                        theImage.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
                        break;
                    case RotationTypes.flipy:
                        // Turning 180 degrees and then mirroring horizontally gives a vertical
                        // mirror.
                        theImage.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);
                        break;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public virtual Primitive clone()
        {
            try
            {
                // The copy is a plain Primitive even on a subclass that does not override clone.
                // Its image is cloned, so rotating the copy leaves the original untouched, and a
                // null image makes clone return null.
                Primitive p = new Primitive();
                p.Size = _size;
                p.Location = _location;
                p.theImage = (Image)_image.Clone();
                p.FilePath = _filepath;
                return p;
            }
            catch (Exception)
            {
                return null;
            }
            
        }
    }
}
