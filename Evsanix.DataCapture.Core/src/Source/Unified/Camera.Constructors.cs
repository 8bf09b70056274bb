/*
 * Private constructors that hand each creation request to Factory, passing the new Camera itself
 * so the implementation can register against it.
 */
namespace Evsanix.DataCapture.Core.Source.Unified
{
    public partial class Camera
    {
        private Camera()
        {
            implementation = Factory.Create(this);
        }

        private Camera(CameraSettings settings)
        {
            implementation = Factory.Create(this, settings);
        }

        private Camera(CameraPosition position)
        {
            implementation = Factory.Create(this, position);
        }
    }
}
