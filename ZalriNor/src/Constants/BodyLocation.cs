/*
 * The four sides of the body a location can be on: front, back, left and right.
 */
namespace ZalriNor.Constants
{
    public enum BodyLocation
    {
        FRONT,
        BACK,
        LEFT,
        RIGHT
    }
}
