/*
 * Reads polygon vertices from the console and decides whether their turn directions all agree.
 * CheckConcavity drives the work: it calls ReadVertices, which requires at least three points,
 * asks for each X and then Y until each parses as a double, echoes the points and returns them.
 * CheckConcavity then compares the & result of consecutive edge vectors around the closed outline.
 */
using System;

namespace ConsoleApp1
{
    class Polygon
    {
        Vector2D.Vector2D[] vertices;

        public Polygon(Vector2D.Vector2D[] vertices)
        {
            this.vertices = vertices;
        }
        public static Vector2D.Vector2D[] ReadVertices(int quantityVertices)
        {
           

            Vector2D.Vector2D[] vertices = new Vector2D.Vector2D[quantityVertices];

            // Fewer than three points cannot close a polygon, so the call fails here with an
            // exception that Main catches and prints.
            if (quantityVertices < 3)
            {
                throw new System.Exception("ЭРОР");
            }

            for (int i = 0; i < quantityVertices; i++)
            {
                Console.Write("Введите координату X точки под номером " + (i + 1) + ": ");
                string X;
                string Y;
                double x = 0, y = 0;
                // The loop condition parses the text again and writes x itself, so x holds the
                // parsed value when the loop ends; Y is asked for only once X is valid.
                do
                {
                    // A null from ReadLine means input has ended; throwing here keeps the retry
                    // loop from repeating forever.
                    X = Console.ReadLine() ?? throw new System.IO.EndOfStreamException();
                    if (double.TryParse(X, out _))
                    {
                        x = double.Parse(X);
                        Console.Write("Введите координату Y точки под номером " + (i + 1) + ": ");
                        // As with X, the condition's own parse writes y, so y is set when this
                        // inner loop exits.
                        do
                        {
                            Y = Console.ReadLine() ?? throw new System.IO.EndOfStreamException();
                            if (double.TryParse(Y, out _))
                            {
                                y = double.Parse(Y);
                            }
                            else
                            {
                                Console.Write("Упс, попробуйте снова: ");
                            }
                        } while (!double.TryParse(Y, out y));
                    }
                    else
                    {
                        Console.Write("Упс, попробуйте снова: ");
                    }
                } while (!double.TryParse(X, out x));
                vertices[i] = new Vector2D.Vector2D(x, y);
              }
            // Echoes every stored point as "X Y" before the array is returned.
            for (int i = 0; i < quantityVertices; i++)
            {
                Console.WriteLine(vertices[i].X + " " + vertices[i].Y);
            }
            return vertices;
        }

        public static bool CheckConcavity(int quantityVertices)
        {
            Vector2D.Vector2D[] vertices = ReadVertices(quantityVertices);

            bool isConvex = true;

            // The turn at vertex 1 is the reference sign; every vertex's turn is compared against
            // it. While it is zero, from collinear points, the first nonzero turn takes its place.
            var a = vertices[1] - vertices[0];
            var b = vertices[2] - vertices[1];
            double crossProduct = a & b;

            // Each vertex is checked against both neighbours, wrapping at the ends so the edge
            // from the last vertex back to the first is included.
            for (int i = 0; i < vertices.Length; i++)
            {
                // For four vertices, i = 0 gives previous 3 and next 1, and i = 3 gives previous 2
                // and next 0.
                int previousPoint = (i == 0) ? vertices.Length - 1 : i - 1;
                int nextPoint = (i == vertices.Length - 1) ? 0 : i + 1;

                var firstVector = vertices[i] - vertices[previousPoint];
                var secondVector = vertices[nextPoint] - vertices[i];

                var currentCrossProduct = firstVector & secondVector;

                if (crossProduct == 0)
                {
                    crossProduct = currentCrossProduct;
                }

                // A negative product means this turn has the opposite sign to the reference, e.g.
                // reference 2 and current -1 give -2; a zero turn gives 0 and never clears the
                // flag.
                if (currentCrossProduct * crossProduct < 0)
                {

                    isConvex = false;

                }

            }
            // Stays true when no vertex turned against the reference, including when every turn is
            // zero.
            return isConvex;
        }
    }
}
