using System;
using System.Drawing;

namespace DllBasicStruct
{
    /// <summary>
    /// A point with int coordinates.
    /// </summary>
    public class Point
    {
        public int X;
        public int Y;

        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }
    }

    /// <summary>
    /// A line segment from p1 to p2.
    /// </summary>
    public class Line
    {
        public Point p1;
        public Point p2;

        public Line(int x1, int y1, int x2, int y2)
        {
            p1 = new Point(x1, y1);
            p2 = new Point(x2, y2);
        }

        /// <summary>
        /// (p2.Y - p1.Y) / (p2.X - p1.X) as double, so a vertical line gives an infinity.
        /// </summary>
        public double SlopeRate
        {
            get { return (double)(p2.Y - p1.Y) / (p2.X - p1.X); }
        }

        /// <summary>
        /// The distance from p1 to p2.
        /// </summary>
        public double length
        {
            get
            {
                double dx = p2.X - p1.X;
                double dy = p2.Y - p1.Y;
                return Math.Sqrt(dx * dx + dy * dy);
            }
        }

        /// <summary>
        /// The midpoint, in int arithmetic.
        /// </summary>
        public Point getCenter()
        {
            return new Point((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2);
        }

        /// <summary>
        /// The bounding rectangle.
        /// </summary>
        public Rectangle getRect()
        {
            return new Rectangle(Math.Min(p1.X, p2.X), Math.Min(p1.Y, p2.Y),
                Math.Abs(p2.X - p1.X), Math.Abs(p2.Y - p1.Y));
        }
    }
}
