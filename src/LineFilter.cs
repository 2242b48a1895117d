/*
 * Static filters each walk a list of lines once and return a new list of the Line objects that
 * pass one test, in their original order, without changing the input list. Every filter first
 * drops null lines and lines missing either endpoint. Range tests exclude both bounds. One
 * filter's result can be passed to another to combine tests.
 */
using DllBasicStruct;
using DllMath;
using System;
using System.Collections.Generic;

namespace DllLineUtil
{
    /// <summary>
    /// 对直线进行筛选的工具类
    /// </summary>
    public class LineFilter
    {
        /// <summary>
        /// Keeps lines whose SlopeRate lies strictly between min and max; with min 0 and max 1, a
        /// slope of 0.5 passes while 0 and 1 are dropped.
        /// </summary>
        public static List<Line> filterSlopeRate(List<Line> lineList, double min, double max)
        {
            List<Line> newLineList = new List<Line>();
            for (int i = 0; i < lineList.Count; i++)
            {

                Line tempLine = lineList[i];
                // Skipping here means null entries are tolerated, but lineList itself must not be
                // null.
                if (tempLine == null || tempLine.p1 == null || tempLine.p2 == null)
                {
                    continue;
                }


                if (tempLine.SlopeRate <= min || tempLine.SlopeRate >= max)
                {
                    continue;
                }

                // The original object is added, not a copy, so a change to a returned line also
                // shows in the input list.
                newLineList.Add(lineList[i]);

            }

            return newLineList;


        }

        /// <summary>
        /// Keeps lines for which QtMath.pointIsLeft returns true against the reference line; only
        /// the point from getCenter is tested, so the endpoints do not decide the outcome.
        /// </summary>
        public static List<Line> filterLineLeft(List<Line> lineList, Line line)
        {
            List<Line> newLineList = new List<Line>();
            for (int i = 0; i < lineList.Count; i++)
            {

                Line tempLine = lineList[i];
                if (tempLine == null || tempLine.p1 == null || tempLine.p2 == null)
                {
                    continue;
                }


                bool isLeft = QtMath.pointIsLeft(line, tempLine.getCenter());
                if (isLeft)
                {
                    newLineList.Add(lineList[i]);
                }


            }

            return newLineList;


        }


        public static List<Line> filterX(List<Line> lineList, double min, double max)
        {
            List<Line> newLineList = new List<Line>();
            for (int i = 0; i < lineList.Count; i++)
            {
                Line tempLine = lineList[i];
                if (tempLine == null || tempLine.p1 == null || tempLine.p2 == null)
                {
                    continue;
                }
                // Tests the X of the rectangle returned by getRect, so a line whose rectangle X
                // equals min or max is dropped.
                if (tempLine.getRect().X <= min || tempLine.getRect().X >= max)
                {
                    continue;
                }
                newLineList.Add(lineList[i]);
            }
            return newLineList;
        }

        public static List<Line> filterLength(List<Line> lineList, double min, double max)
        {
            List<Line> newLineList = new List<Line>();
            for (int i = 0; i < lineList.Count; i++)
            {

                Line tempLine = lineList[i];
                if (tempLine == null || tempLine.p1 == null || tempLine.p2 == null)
                {
                    continue;
                }


                // A length exactly equal to either bound is dropped.
                if (tempLine.length <= min || tempLine.length >= max)
                {
                    continue;
                }

                newLineList.Add(lineList[i]);

            }

            return newLineList;


        }

        /// <summary>
        /// 筛选弧度
        /// </summary>
        /// <param name="lineList"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static List<Line> filterAngle(List<Line> lineList, double min, double max)
        {
            List<Line> newLineList = new List<Line>();
            for (int i = 0; i < lineList.Count; i++)
            {
                Line tempLine = lineList[i];
                if (tempLine == null || tempLine.p1 == null || tempLine.p2 == null)
                {
                    continue;
                }

                // 直线弧度
                double angle = Math.Atan(tempLine.SlopeRate);

                // Atan gives radians between -π/2 and π/2, so min and max must be in that unit;
                // slope 1 gives about 0.785, which passes for min 0 and max 1.
                if (angle <= min || angle >= max)
                {
                    continue;
                }

                newLineList.Add(lineList[i]);

            }

            return newLineList;


        }

        /// <summary>
        /// 筛选不是指定角度的直线
        /// </summary>
        /// <param name="lineList"></param>
        /// <param name="notAngle"></param>
        /// <returns></returns>
        public static List<Line> filterNotAngle(List<Line> lineList, double notAngle)
        {

            List<Line> newLineList = new List<Line>();
            for (int i = 0; i < lineList.Count; i++)
            {
                Line tempLine = lineList[i];
                if (tempLine == null || tempLine.p1 == null || tempLine.p2 == null)
                {
                    continue;
                }

                // 直线弧度
                double angle = Math.Atan(tempLine.SlopeRate);

                // A line is dropped when its angle lies within the fixed tolerance of notAngle on
                // either side, with the boundary counted as a match, so notAngle must be in
                // radians.
                if (Math.Abs(angle - notAngle) <= 0.17444444444444446)
                {
                    continue;
                }

                newLineList.Add(lineList[i]);

            }

            return newLineList;

        }
    }
}
