/*
 * An empty outer class scopes eight nested request shapes, each holding only a division code
 * string that defaults to null.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    /// <summary>
    /// Has no members itself, so an instance of it carries nothing. Callers name the nested types
    /// through it, as in MilkRunCustomerRequestVM.MilkRunCustomerReqShow.
    /// </summary>
    public class MilkRunCustomerRequestVM
    {
        public class MilkRunCustomerReq
        {
            public string DivisionCode { get; set; }
        }

        public class MilkRunCustomerReqBillDtl
        {
            public string DivisionCode { get; set; }
        }

        public class MilkRunCustomerReqBtnSubmit
        {
            public string DivisionCode { get; set; }
        }

        public class MilkRunCustomerReqCustomerDtl
        {
            public string DivisionCode { get; set; }
        }

        public class MilkRunCustomerReqItemDataBound
        {
            public string DivisionCode { get; set; }
        }

        public class MilkRunCustomerReqShow
        {
            public string DivisionCode { get; set; }
        }

        public class MilkRunCustomerReqSubmit
        {
            public string DivisionCode { get; set; }
        }

        public class MilkRunCustomerReqUpdate
        {
            public string DivisionCode { get; set; }
        }
    }
}
