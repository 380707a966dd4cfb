/*
 * The outer class holds no data; it only scopes two nested shapes, each carrying a division code.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class ManifestArvInfoRequestVM
    {
        public class ManifestArvInfoSave
        {
            public string DivisionCode { get; set; }
        }

        public class ManifestArvInfoShow
        {
            public string DivisionCode { get; set; }
        }
    }
}
