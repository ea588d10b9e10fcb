namespace Vector2D
{
    /// <summary>
    /// A point or vector on the plane.
    /// </summary>
    public class Vector2D
    {
        public double X { get; }
        public double Y { get; }

        public Vector2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        // The vector from b to a.
        public static Vector2D operator -(Vector2D a, Vector2D b)
        {
            return new Vector2D(a.X - b.X, a.Y - b.Y);
        }

        // The cross product of two vectors; its sign tells which way b turns from a.
        public static double operator &(Vector2D a, Vector2D b)
        {
            return a.X * b.Y - a.Y * b.X;
        }
    }
}
