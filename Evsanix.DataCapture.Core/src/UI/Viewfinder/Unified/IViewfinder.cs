namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
  /// <summary>
  /// A viewfinder drawn by a mode's overlay.
  /// </summary>
  public interface IViewfinder
  {
  }
}
