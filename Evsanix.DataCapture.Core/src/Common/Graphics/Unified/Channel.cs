/*
 * Colour channel names covering both RGBA and YUV components.
 */
namespace Evsanix.DataCapture.Core.Common.Graphics.Unified
{
    public enum Channel
    {
        R,
        G,
        B,
        A,
        Y,
        U,
        V
    }
}
