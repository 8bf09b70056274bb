/*
 * Request that carries only the PIN used to obtain an impersonation token.
 */
namespace Pelvomex.Shared.Models.Request
{
    public class UserImpersonationTokenByPinRequest
    {
        public string Pin { get; set; }
    }
}
