/*
 * Empty DataTable subclass, used as the result type of GetSessionData.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business
{
    public class UserSessionModel : DataTable
    {
    }
}
