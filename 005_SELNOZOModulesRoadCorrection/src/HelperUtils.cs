/*
 * Finds the active road middle line under a picked point and orders two polylines by their 2D
 * length.
 */
using Netcad.Interop.NMath;
using Netcad.Topology.Geometries;
using Netcad.Interop;
using SELNOZO.Forms;

namespace SELNOZO.Modules.RoadCorrection
{
  internal static class HelperUtils
  {
    /// <summary>
    /// Return type of NetcadObjectEx can be interpret as polyline.
    /// </summary>
    public static NetcadObjectEx GetSelectedRoadMiddle(Geometry pSelectedPoint, out int pRoadObjectId, out int roadMiddleId)
    {
      // These -1 ids and the empty object are what callers get back when nothing intersects the
      // pick buffer.
      pRoadObjectId = -1;
      roadMiddleId = -1;
      NetcadObjectEx roadMiddle = new NetcadObjectEx();
      // The pick point is widened into a buffer polygon so that a line near the click still
      // intersects it.
      Geometry buffer = pSelectedPoint.Buffer(NetcadHelper.CorrectBufferForScreen(NetcadHelper.GetBuffer(3)));
      using(var table = DataHelperFactory.Instance.GetTable("YOLORTAHAT"))
      {
        // Only rows whose `GEO_DURUM` is true are considered.
        table.Criteria.AddBinaryOperator("GEO_DURUM", Netcad.Data.Filtering.OgcBinaryOperatorType.Equals, true);
        table.Criteria.AddSpatialOperator(Netcad.Data.Filtering.OgcSpatialOperatorType.Intersects, buffer.Clone() as Geometry);
        // Only the first intersecting row is used; any further hits are ignored.
        if(table.Read())
        {
          roadMiddle = NetcadHelper.GeomToNO(table.Current.Geometry);
          // `yol_id` is returned as the owning road id and `OBJECTID` as the road middle's own id.
          pRoadObjectId = System.Convert.ToInt32(table.Current["yol_id"]);
          roadMiddleId = System.Convert.ToInt32(table.Current["OBJECTID"]);
        }
      }
      return roadMiddle;
    }

    /// <summary>
    /// Find longest and shortest pline.
    /// Check coordinates one by one for poly1 and poly2 .
    /// </summary>
    public static void GetLongestPline(PPLineType pPoly1, PPLineType pPoly2, out PPLineType pLongestPline, out PPLineType pShortestPline)
    {
      pLongestPline = null;
      pShortestPline = null;

      // Only the 2D length decides; the 3D value is filled in but never compared.
      double poly1Len2d = 0;
      double poly1Len3d = 0;
      pPoly1.PolyLength(PolyLengthMode.Length2D, ref poly1Len2d, ref poly1Len3d);

      double poly2Len2d = 0;
      double poly2Len3d = 0;
      pPoly2.PolyLength(PolyLengthMode.Length2D, ref poly2Len2d, ref poly2Len3d);

      // When both lengths are equal, `pPoly1` is reported as the longest.
      if(poly1Len2d >= poly2Len2d)
      {
        pLongestPline = pPoly1;
        pShortestPline = pPoly2;
      }
      else
      {
        pLongestPline = pPoly2;
        pShortestPline = pPoly1;
      }
    }
  }
}
