/*
 * Declares the Regions enum and AfterAction, a parameterless void callback delegate.
 */
namespace DynamicEditor
{
    internal enum Regions { RegionTL, RegionTM, RegionTR,
        RegionML, RegionBL, RegionBM,
        RegionBR, RegionMR, RegionMove, RegionEdit };

    internal delegate void AfterAction();

}
