/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace Vector2D
{
    class ReadVertices
    {
        public ReadVertices()
        {
        }
    }
}
