/*
 * Scales line coordinates by a factor, with lineZoom applying zoomLine to each element into a new
 * list of new Line objects.
 */
using System.Collections.Generic;
using DllBasicStruct;

namespace DllLineUtil
{
    public class LineZoom
    {
        public static List<Line> lineZoom(List<Line> lineList, float zoomRate)
        {
            // A null list gives null, but each element must be non-null with both endpoints set.
            if (lineList == null)
            {
                return null;
            }

            List<Line> newLineList = new List<Line>();
            for (int i = 0; i < lineList.Count; i++)
            {
                newLineList.Add(zoomLine(lineList[i], zoomRate));
            }

            return newLineList;

        }

        /// <summary>
        /// 直线缩放算法
        /// </summary>
        /// <param name="r"></param>
        /// <param name="zr"></param>
        /// <returns></returns>
        public static Line zoomLine(Line r, float zr)
        {

            // The int cast truncates toward zero: 5 * 0.5 = 2.5 becomes 2, and -3 * 0.5 = -1.5
            // becomes -1.
            int x1 = (int)(r.p1.X * zr);
            int y1 = (int)(r.p1.Y * zr);

            int x2 = (int)(r.p2.X * zr);
            int y2 = (int)(r.p2.Y * zr);

            return new Line(x1, y1, x2, y2);

        }


    }
}
