// Stand-in for the company's geometry library (SELNOZO.Netcad.Geometries): 006 imports the
// namespace but uses none of its types. It is kept out of 005's references, because a visible
// SELNOZO.Netcad namespace would capture 005's "Netcad." names.
namespace SELNOZO.Netcad.Geometries
{
    public static class GeometriesPlaceholder { }
}
