/*
 * Nests the claim investigation form's request types in ClaimInvestigationFormRequestVM, which has
 * no members of its own. All eight carry only a DivisionCode string, so callers either qualify
 * them with the outer class or import it with using static.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class ClaimInvestigationFormRequestVM
    {
        public class ClaimInvestigationChasisNoRequestVM
        {
            public string DivisionCode { get; set; }
        }

        public class ClaimInvestigationCnsDetailsRequestVM
        {
            public string DivisionCode { get; set; }
        }

        public class ClaimInvestigationCnsNORequestVM
        {
            public string DivisionCode { get; set; }
        }

        public class ClaimInvestigationCnsRequestVM
        {
            public string DivisionCode { get; set; }
        }

        public class ClaimInvestigationEditDataRequestVM
        {
            public string DivisionCode { get; set; }
        }

        public class ClaimInvestigationRecamtRequestVM
        {
            public string DivisionCode { get; set; }
        }

        public class ClaimInvestigationRootCauseRequestVM
        {
            public string DivisionCode { get; set; }
        }

        public class ClaimInvestigationSaveRequestVM
        {
            public string DivisionCode { get; set; }
        }
    }
}
