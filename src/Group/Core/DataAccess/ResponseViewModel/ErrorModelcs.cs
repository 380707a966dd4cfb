/*
 * Carries a single status message string, which stays null until a caller sets it.
 */
namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class ErrorModelcs
    {
        public string Status_Message { get; set; }
    }
}
