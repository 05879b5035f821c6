// Stand-in for CurrieTechnologies.Razor.SweetAlert2, which no registry here serves.
// The components inject SweetAlertService but never call it, so the class is empty.
namespace CurrieTechnologies.Razor.SweetAlert2
{
    public class SweetAlertService
    {
    }
}
