/*
 * Scope names for the services API, its machine-to-machine variant, the appointment API and the
 * frontend.
 */
namespace Pelvomex.IdentityServer.Shared.Constants
{
    public static class PelvomexScopes
    {
        public const string PelvomexServices = "pelvomex_services";
        public const string PelvomexServicesM2M = "pelvomex_services_m2m";
        public const string PelvomexAppointmentApi = "pelvomex_appointment_api";
        public const string PelvomexFrontend = "pelvomex_frontend";
    }
}
