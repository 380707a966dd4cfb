/*
 * Seven empty DataTable subclasses, told apart only by type, so a method demanding one won't
 * accept another.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class CLNDateModel : DataTable
    {
    }

    public class CLNNOModel : DataTable
    {
    }

    public class GetCNSCLNDtlModel : DataTable
    {
    }

    public class GetHandexpModel : DataTable
    {
    }

    public class GetclnToStnModel : DataTable
    {
    }

    public class InOUTDataModel : DataTable
    {
    }

    public class TCSLHCModel : DataTable
    {
    }
}
