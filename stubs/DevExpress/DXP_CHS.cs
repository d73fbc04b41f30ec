// Stands in for DXP_CHS, the third-party Chinese localizer of DevExpress (the stand-in's texts need no localizing).
namespace DXP_CHS
{
    public class LauChinese
    {
    }
}
