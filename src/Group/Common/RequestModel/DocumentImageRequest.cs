/*
 * Defines the document image request types in their own namespace. Each holds only a camel-case
 * divisionCode string, and the seven classes differ only in name, so the type passed alone says
 * which lookup is meant.
 */
namespace EVDARIA.Group.Common.RequestModel.DocumentImageRequestVM
{
    public class DocumentImageRequestCBSDtlReq
    {
        public string divisionCode { get; set; }
    }

    public class DocumentImageRequestCBSnoReq
    {
        public string divisionCode { get; set; }
    }

    public class DocumentImageRequestDivCodeReq
    {
        public string divisionCode { get; set; }
    }

    public class DocumentImageRequestDoc
    {
        public string divisionCode { get; set; }
    }

    public class DocumentImageRequestImgDataReq
    {
        public string divisionCode { get; set; }
    }

    public class DocumentImageRequestImgVerifyunverity
    {
        public string divisionCode { get; set; }
    }

    public class DocumentImageRequestPanSerReq
    {
        public string divisionCode { get; set; }
    }
}
