/*
 * Runs the zoom and each filter from DllLineUtil on the same five sample segments, and prints each
 * result as endpoint pairs on one console line.
 */
using System;
using System.Collections.Generic;
using DllBasicStruct;
using DllLineUtil;

// The sample set mixes a diagonal, a vertical, a right-to-left horizontal, a descending line and a
// short shallow one.
List<Line> lines = new List<Line>
{
    new Line(0, 0, 10, 10), new Line(2, 0, 2, 8), new Line(20, 5, 0, 5), new Line(-3, 7, 9, -5), new Line(6, 1, 8, 2)
};

void Print(string name, List<Line> result)
{
    Console.Write(name + ":");
    foreach (Line line in result)
    {
        Console.Write($" ({line.p1.X},{line.p1.Y})-({line.p2.X},{line.p2.Y})");
    }
    Console.WriteLine();
}

Print("lineZoom 0.5", LineZoom.lineZoom(lines, 0.5f));
Print("filterSlopeRate 0..2", LineFilter.filterSlopeRate(lines, 0, 2));
Print("filterLineLeft (4,0)-(4,10)", LineFilter.filterLineLeft(lines, new Line(4, 0, 4, 10)));
Print("filterX 0..5", LineFilter.filterX(lines, 0, 5));
Print("filterLength 0..10", LineFilter.filterLength(lines, 0, 10));
Print("filterAngle -1..1", LineFilter.filterAngle(lines, -1, 1));
Print("filterNotAngle 0", LineFilter.filterNotAngle(lines, 0));
