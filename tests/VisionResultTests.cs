/*
 * Checks two things about VisionResult: the values a new instance starts with, and that
 * BinaryFormatter reproduces every member, including nested circleResult objects and lists. Both a
 * filled and a fresh instance go through the round trip, which uses an in-memory stream in the
 * RoundTrip helper.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace ZenviNo
{
    public class VisionResultTests
    {
        //新结果：尚无结果
        [Fact]
        public void NewResultHoldsNoResult()
        {
            // A fresh result uses -9999 for the model number and both poses, while scores and
            // measures start at 0, str is null and every list starts empty.
            VisionResult result = new VisionResult();
            Assert.Equal(-9999, result.ModelNum);
            Assert.Equal(new double[] { -9999, -9999, -9999, -9999, -9999, -9999 },
                new[] { result.F_ROW, result.F_COL, result.F_Angle, result.Q_ROW, result.Q_COL, result.Q_Angle });
            Assert.Equal(ToolType.None, result.Tooltype);
            Assert.All(new[] { result.Q_Socre, result.Q_Scale, result.Q_Pscale, result.Radius, result.Diameter, result.Distance,
                result.Circular, result.Q_Width, result.Q_Height, result.Image_piX, result.Image_piY }, v => Assert.Equal(0, v));
            Assert.Null(result.str);
            Assert.False(result.ResuleCheck);
            // Strict equivalence with a new circleResult means the embedded circle holds only
            // default values.
            Assert.Equivalent(new circleResult(), result.Circleresult, strict: true);
            Assert.Empty(result.Circleresults);
            Assert.Empty(result.Listreport);
            Assert.Empty(result.Strlist);
            Assert.NotNull(result.Report);
        }

        //填好的结果经 BinaryFormatter 保存、读回，每个值都相等
        [Fact]
        public void FilledResultRoundTripsThroughBinaryFormatter()
        {
            VisionResult result = new VisionResult
            {
                ProjectId = 3, ModelNum = 2, Tooltype = ToolType.FindCircle,
                F_ROW = 1.5, F_COL = 2.5, F_Angle = 0.25, Q_ROW = 120.5, Q_COL = 240, Q_Angle = 0.5,
                Q_Socre = 0.97, Q_Scale = 1.1, Q_Pscale = 0.02, Radius = 30, Diameter = 60, Distance = 7.5,
                Circular = 0.99, Q_Width = 640, Q_Height = 480, Image_piX = 0.01, Image_piY = 0.02,
                str = "OK", ResuleCheck = true, Report = "report",
                Circleresult = new circleResult { outterCircleX = 240, outterCircleY = 120.5, outterCircleRadius = 30 },
                Listreport = new List<object> { "line", 4.5 },
                Strlist = new List<string> { "a", "b" },
            };
            // This circle fills every member, including the ring-width and start/end lists, so
            // nested fields and lists are all compared after the round trip.
            result.Circleresults.Add(new circleResult
            {
                circleCenterDist = 0.1, innerCircleX = 1, innerCircleY = 2, innerCircleRadius = 3, innerCircular = 0.9,
                outterCircleX = 4, outterCircleY = 5, outterCircleRadius = 6, outterCircular = 0.8,
                _meanRingWidth = 3, _minRingWidth = 2, _maxRingWidth = 4,
                _lstRingWidth = new List<double> { 2, 3, 4 }, _lstStartX = new List<double> { 1 },
                _lstStartY = new List<double> { 2 }, _lstEndX = new List<double> { 3 }, _lstEndY = new List<double> { 4 },
            });
            result.Circleresults.Add(new circleResult { outterCircleX = 80.25, outterCircleY = 300, outterCircleRadius = 12.5 });

            // With strict set, the copy must match member by member with no extra members. The
            // second check confirms that the -9999 markers and empty lists of a fresh result also
            // survive deserialization.
            Assert.Equivalent(result, RoundTrip(result), strict: true);
            Assert.Equivalent(new VisionResult(), RoundTrip(new VisionResult()), strict: true);
        }

        static VisionResult RoundTrip(VisionResult result)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, result);
            // Serialize leaves the position at the end of the stream; without rewinding,
            // Deserialize would find no data to read and throw.
            stream.Position = 0;
            return (VisionResult)formatter.Deserialize(stream);
        }
    }
}
