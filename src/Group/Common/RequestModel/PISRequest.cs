/*
 * Eight request shapes each carry only a settable division code string that is null until
 * assigned. They live in a namespace named like a class, so callers import that namespace rather
 * than nesting through it.
 */
namespace EVDARIA.Group.Common.RequestModel.PISRequestVM
{
    public class PISAccountNo
    {
        public string DivisionCode { get; set; }
    }

    public class PISBankCode
    {
        public string DivisionCode { get; set; }
    }

    public class PISBankDtl
    {
        public string DivisionCode { get; set; }
    }

    public class PISChequeDetail
    {
        public string DivisionCode { get; set; }
    }

    public class PISCustomers
    {
        public string DivisionCode { get; set; }
    }

    public class PISRefno
    {
        public string DivisionCode { get; set; }
    }

    public class PISSave
    {
        public string DivisionCode { get; set; }
    }

    public class PISShow
    {
        public string DivisionCode { get; set; }
    }
}
