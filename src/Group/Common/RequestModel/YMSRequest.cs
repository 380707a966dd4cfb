/*
 * Nine request shapes each hold only a division code string. Their short names, such as
 * SaveProduct, sit in their own namespace, so importing it alongside another namespace with the
 * same class names would make references ambiguous.
 */
namespace EVDARIA.Group.Common.RequestModel.YMSRequestVM
{
    public class GateInShowConVin
    {
        public string DivisionCode { get; set; }
    }

    public class GateOutShowConVin
    {
        public string DivisionCode { get; set; }
    }

    public class SaveCommodity
    {
        public string DivisionCode { get; set; }
    }

    public class SaveGateInData
    {
        public string DivisionCode { get; set; }
    }

    public class SaveGateOutData
    {
        public string DivisionCode { get; set; }
    }

    public class SaveOperator
    {
        public string DivisionCode { get; set; }
    }

    public class SaveOperatorTrans
    {
        public string DivisionCode { get; set; }
    }

    public class SaveProduct
    {
        public string DivisionCode { get; set; }
    }

    public class SaveServeyTrans
    {
        public string DivisionCode { get; set; }
    }
}
