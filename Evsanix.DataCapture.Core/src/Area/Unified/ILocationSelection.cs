/*
 * Empty marker interface for location selections.
 */
namespace Evsanix.DataCapture.Core.Area.Unified
{
    public interface ILocationSelection
    {
    }
}
