using System;
using System.IO;
using Xunit;

namespace ConsoleApp1.Tests
{
    // One class, since every test swaps the shared Console.
    public class PolygonTests
    {
        private static bool Check(int quantityVertices, string typed, StringWriter output)
        {
            Console.SetIn(new StringReader(typed));
            Console.SetOut(output);
            return Polygon.CheckConcavity(quantityVertices);
        }

        [Fact]
        public void ConvexPolygonIsTrueAndConcaveIsFalse()
        {
            Assert.True(Check(4, "0\n0\n2\n0\n2\n2\n0\n2\n", new StringWriter()));
            Assert.False(Check(4, "0\n0\n4\n0\n1\n1\n0\n4\n", new StringWriter()));
            // The first three points are collinear, so the turn at vertex 1 is zero.
            Assert.False(Check(6, "0\n0\n1\n0\n2\n0\n2\n2\n1\n1\n0\n2\n", new StringWriter()));
        }

        [Fact]
        public void CoordinateThatIsNotANumberIsAskedAgain()
        {
            var output = new StringWriter();

            // "x" and "y" are typed before the X and the Y of the third point.
            Assert.False(Check(4, "0\n0\n4\n0\nx\n1\ny\n1\n0\n4\n", output));
            Assert.Equal(2, output.ToString().Split("Упс, попробуйте снова: ").Length - 1);
            Assert.Contains("1 1", output.ToString());
        }

        [Fact]
        public void CountBelowThreeThrows()
        {
            var exception = Assert.Throws<Exception>(() => Check(2, "", new StringWriter()));
            Assert.Equal("ЭРОР", exception.Message);
        }
    }
}
