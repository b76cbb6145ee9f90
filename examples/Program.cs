/*
 * Reads circles from command-line arguments in groups of row, column and radius, and stores them
 * in a VisionResult with the first circle copied into the pose fields. It then saves the result to
 * a temporary file with BinaryFormatter, reads it back and prints the reloaded copy, so every
 * printed value comes from the deserialized object.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace ZenviNo
{
    //示例：把 FindCircle 找到的圆（参数每三个一组：row col radius）写入 VisionResult，保存、读回并打印
    class Program
    {
        static void Main(string[] args)
        {
            VisionResult result = new VisionResult();
            // Only complete triples are read: with seven arguments i takes 0 and 3, and at i = 6
            // the test 8 < 7 fails, so the seventh argument is ignored.
            for (int i = 0; i + 2 < args.Length; i += 3)
            {
                circleResult circle = new circleResult();
                // With the invariant culture, "12.5" parses the same under any machine locale;
                // text that is not a number throws FormatException and ends the program.
                circle.outterCircleY = double.Parse(args[i], CultureInfo.InvariantCulture);
                circle.outterCircleX = double.Parse(args[i + 1], CultureInfo.InvariantCulture);
                circle.outterCircleRadius = double.Parse(args[i + 2], CultureInfo.InvariantCulture);
                result.Circleresults.Add(circle);
            }
            //第一个圆作为结果输出
            if (result.Circleresults.Count > 0)
            {
                circleResult first = result.Circleresults[0];
                result.Tooltype = ToolType.FindCircle;
                result.Q_ROW = first.outterCircleY;
                result.Q_COL = first.outterCircleX;
                result.Radius = first.outterCircleRadius;
                // Only the radius is given, so the diameter is derived: radius 30 gives 60.
                // Q_Angle is not set and prints its initial value, which the tests show is -9999.
                result.Diameter = 2 * first.outterCircleRadius;
            }

            //保存到临时文件，再读回
            string path = Path.GetTempFileName();
            BinaryFormatter formatter = new BinaryFormatter();
            using (FileStream stream = File.Create(path))
            {
                formatter.Serialize(stream, result);
            }
            VisionResult loaded;
            using (FileStream stream = File.OpenRead(path))
            {
                loaded = (VisionResult)formatter.Deserialize(stream);
            }
            File.Delete(path);

            Console.WriteLine($"Tooltype: {loaded.Tooltype}");
            Console.WriteLine($"Pose: row {loaded.Q_ROW} col {loaded.Q_COL} angle {loaded.Q_Angle}");
            Console.WriteLine($"Radius: {loaded.Radius} Diameter: {loaded.Diameter}");
            Console.WriteLine($"Circles: {loaded.Circleresults.Count}");
            foreach (circleResult circle in loaded.Circleresults)
            {
                Console.WriteLine($"  row {circle.outterCircleY} col {circle.outterCircleX} radius {circle.outterCircleRadius}");
            }
        }
    }
}
