/*
 * Marker base for platform sound adapters; it declares no members.
 */
namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared
{
    internal abstract class SoundAbstract
    {
    }
}
