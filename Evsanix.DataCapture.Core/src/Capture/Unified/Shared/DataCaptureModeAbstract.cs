/*
 * Empty base type for mode implementations; it declares no members.
 */
namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    internal abstract class DataCaptureModeAbstract
    {
        protected DataCaptureModeAbstract() { }
    }
}
