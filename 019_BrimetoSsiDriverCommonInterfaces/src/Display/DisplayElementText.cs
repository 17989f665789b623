/*
 * Describes a text element for a display area. Its bounds are fixed at construction, its start
 * point is range-checked against them, and its text must be 1 to 64 characters long.
 */
using System;
using Brimeto.Ssi.Interfaces.Display;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Display
{
    public class DisplayElementText : IDisplayElementText
    {
        private Point _start;
        private string _text;
        private Rectangle _bounds;

        public DisplayElementText(Rectangle bounds)
        {
            Bounds = bounds;
            // Start is assigned after Bounds because its setter checks against them. A Bounds.X or
            // Bounds.Y above 0 makes this assignment throw.
            Start = new Point(0, 0);
            // Written to the field directly, because the Text setter rejects empty strings.
            _text = string.Empty;
        }

        #region IDisplayElement implementation

        public Rectangle Bounds
        {
            get
            {
                return _bounds;
            }
            private set
            {
                _bounds = value;
            }
        }

        public DisplayElementType Type
        {
            get
            {
                return DisplayElementType.Text;
            }
        }

        #endregion

        #region IDisplayElementText implementation

        public Point Start
        {
            get
            {
                return _start;
            }
            set
            {
                // Here the upper limits are inclusive, unlike in the bitmap element: for bounds
                // (0,0,128,64), X may be 0 to 128 and Y 0 to 64.
                if (value.X < Bounds.X)
                {
                    throw new ArgumentOutOfRangeException("Start", string.Format("X value must be greater than {0}.", Bounds.X));
                }
                if (value.X > Bounds.Width)
                {
                    throw new ArgumentOutOfRangeException("Start", string.Format("X value must not be greater than {0}.", Bounds.Width));
                }
                if (value.Y < Bounds.Y)
                {
                    throw new ArgumentOutOfRangeException("Start", string.Format("Y value must be greater than {0}.", Bounds.Y));
                }
                if (value.Y > Bounds.Height)
                {
                    throw new ArgumentOutOfRangeException("Start", string.Format("Y value must not be greater than {0}.", Bounds.Height));
                } 

                _start = value;
            }
        }

        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                // A null value throws NullReferenceException here rather than an argument
                // exception. Any rejected value leaves the old text in place.
                if (value.Length < 1)
                {
                    throw new ArgumentException("Text", "This value should not be empty.");
                }
				if (value.Length > 64)
				{
                    throw new ArgumentException("Text", "This value should not longer than 64 characters.");
				}
                _text = value;
            }
        }

        #endregion
    }
}
