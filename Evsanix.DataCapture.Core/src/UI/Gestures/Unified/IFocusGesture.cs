/*
 * Empty marker interface for focus gesture types.
 */
namespace Evsanix.DataCapture.Core.UI.Gestures.Unified
{
  public interface IFocusGesture
  {
  }
}
