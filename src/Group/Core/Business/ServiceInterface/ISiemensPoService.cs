/*
 * Declares a save that returns ErrorModelcs and a customer-data read that returns a DataTable
 * whose columns the signature does not fix.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel.SiemensPoRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface ISiemensPoService
    {
        ErrorModelcs SiemensPoSaveData(SiemensPoSaveRequestVM inputparameter);
        DataTable SiemensPoCustData(SiemensPoCustRequestVM inputparameter);
    }
}
