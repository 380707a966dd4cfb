/*
 * Holds the division code of an authentication request as a single settable string.
 */
namespace EVDARIA.Group.Common
{
    public class AuthenticateRequestModel
    {
        public string DivisionCode { get; set; }
    }
}
