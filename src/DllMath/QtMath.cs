using DllBasicStruct;

namespace DllMath
{
    public class QtMath
    {
        /// <summary>
        /// True when the point lies strictly left of the directed line p1 → p2; a point on the line is not left.
        /// </summary>
        public static bool pointIsLeft(Line line, Point point)
        {
            int cross = (line.p2.X - line.p1.X) * (point.Y - line.p1.Y)
                - (line.p2.Y - line.p1.Y) * (point.X - line.p1.X);
            return cross > 0;
        }
    }
}
