/*
 * Reprojects geometries between the coordinate system in SydavelWkt and a caller-supplied one, and
 * can also apply an affine coefficient set read from one of two DNS files. Get builds one shared
 * instance from the first ServerProxyProperty, and the constructor reads both files; the
 * coefficients and flags are readonly, so they never change afterwards. The GML path
 * (Convert2MelsaliaProjection) reads the geometry, reprojects it from SydavelWkt to the target,
 * applies the Dest2Melsalia coefficients and unwraps a one-member collection. The reverse path
 * (ConvertToSydavelProjection) applies the Melsalia2Dest coefficients first and reprojects into
 * SydavelWkt afterwards.
 */
using System;
using System.IO;
using Netcad.Topology.CoordinateSystems;
using Netcad.Topology.Geometries;
using Netcad.Topology.IO.GML2;
using System.Globalization;
using melsalia.nvi;


namespace Sydavel.Data
{
    public sealed class DnsAndProjectionConverter
    {

        static readonly object syncObj = new object();

        /// <summary>
        /// Holds the shared instance; once it is set, Get returns it on every later call.
        /// </summary>
        private static DnsAndProjectionConverter obj = null;

        /// <summary>
        /// Coefficients parsed from DnsFileDest2Melsalia. They stay zero when that file is not
        /// configured or missing, and ApplyDns_Maks2Melsalia then stays false, so they are never
        /// used.
        /// </summary>
        readonly double a1;
        readonly double a2;
        readonly double cy;
        readonly double cx;

        readonly double b1;
        readonly double b2;

        /// <summary>
        /// The underscored coefficients apply in the opposite direction, toward the Sydavel
        /// projection; they are read from DnsFileMelsalia2Dest.
        /// </summary>
        readonly double _a1;
        readonly double _a2;
        readonly double _cy;
        readonly double _cx;

        readonly double _b1;
        readonly double _b2;

        /// <summary>
        /// ApplyDns_Maks2Melsalia gates the unprefixed coefficients and ApplyDns_Melsalia2Maks
        /// gates the underscored ones. Each is true only when its file exists, because a parse
        /// failure throws out of the constructor and no instance is stored.
        /// </summary>
        readonly bool ApplyDns_Maks2Melsalia = false;
        readonly bool ApplyDns_Melsalia2Maks = false;
        
        /// <summary>
        /// Coordinate system on the SydavelWkt side of every conversion, except
        /// Convert2MelsaliaProjectionFixed, which never uses it.
        /// </summary>
        readonly string SydavelWkt;
        readonly string AraWkt;


        DnsAndProjectionConverter(ServerProxyProperty prm)
        {
            SydavelWkt =  prm.WfsWkt;
            // A null or empty WfsWkt falls back to WGS 84 geographic (EPSG 4326).
            if (string.IsNullOrEmpty(SydavelWkt))
            {
                SydavelWkt = "GEOGCS[\"WGS 84\", DATUM[\"World Geodetic System 1984\", SPHEROID[\"WGS 84\", 6378137, 298.257223563, AUTHORITY[\"EPSG\", \"7030\"]], AUTHORITY[\"EPSG\", \"6326\"]], PRIMEM[\"Greenwich\", 0, AUTHORITY[\"EPSG\", \"8901\"]], UNIT[\"Degree\", 0.0174532925199433, AUTHORITY[\"EPSG\", \"9102\"]], AUTHORITY[\"EPSG\", \"4326\"]]";
            }
            AraWkt = prm.AraWkt;


            ApplyDns_Maks2Melsalia = false;
            ApplyDns_Melsalia2Maks = false;
            string info = string.Empty;

            // belnete kaydederken dönüşüm yapılacak
            if (prm.DnsFileDest2Melsalia != null && prm.DnsFileDest2Melsalia.Length > 1)
            {
                // A null path, or one with at most one character, skips the file entirely; a path
                // that does not exist leaves the flag false.
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(prm.DnsFileDest2Melsalia);
                info += "DnsFileDest2Melsalia :" + fileInfo.FullName ;
                if (fileInfo.Exists)
                {
                    ApplyDns_Maks2Melsalia = true;
                    using (StreamReader sr = File.OpenText(fileInfo.FullName))
                    {
                        // The first line is skipped. The second must hold at least six
                        // space-separated numbers, parsed with the invariant culture so the
                        // decimal separator is always a dot; fewer tokens throw
                        // IndexOutOfRangeException and a non-number throws FormatException.
                        sr.ReadLine();
                        string[] params_ = sr.ReadLine().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        int i = 0;
                        // The order on the line is a1, a2, cy, cx, b1, b2, so the two translations
                        // sit between the two coefficient pairs.
                        a1 = Double.Parse(params_[i++], CultureInfo.InvariantCulture);
                        a2 = Double.Parse(params_[i++], CultureInfo.InvariantCulture);
                        cy = Double.Parse(params_[i++], CultureInfo.InvariantCulture);
                        cx = Double.Parse(params_[i++], CultureInfo.InvariantCulture);

                        b1 = Double.Parse(params_[i++], CultureInfo.InvariantCulture);
                        b2 = Double.Parse(params_[i++], CultureInfo.InvariantCulture);

                        
                    }
                    info += " Belnete kaydederken dns dönüşümü uygulanacak";
                }
            }

            // tapudan sorgularken dönüşüm yapılacak
            if (prm.DnsFileMelsalia2Dest != null && prm.DnsFileMelsalia2Dest.Length > 1)
            {
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(prm.DnsFileMelsalia2Dest);
                info +=Environment.NewLine;
                info += " DnsFileMelsalia2Dest :" + fileInfo.FullName;
                if (fileInfo.Exists)
                {
                    ApplyDns_Melsalia2Maks = true;
                    using (StreamReader sr = File.OpenText(fileInfo.FullName))
                    {
                        // Same layout as the other file, filling the underscored set instead.
                        sr.ReadLine();
                        string[] params_ = sr.ReadLine().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        int i = 0;
                        _a1 = Double.Parse(params_[i++], CultureInfo.InvariantCulture);
                        _a2 = Double.Parse(params_[i++], CultureInfo.InvariantCulture);
                        _cy = Double.Parse(params_[i++], CultureInfo.InvariantCulture);
                        _cx = Double.Parse(params_[i++], CultureInfo.InvariantCulture);

                        _b1 = Double.Parse(params_[i++], CultureInfo.InvariantCulture);
                        _b2 = Double.Parse(params_[i++], CultureInfo.InvariantCulture);
                    }
                    info += " Tapudan sorgularken dns dönüşümü uygulanacak";
                }
            }
            info += AraWkt??" arawktBoş";
        }

        /// <summary>
        /// Creates the instance only on the first call; userInf is ignored afterwards, so a later
        /// ServerProxyProperty never changes the WKT or the coefficients.
        /// </summary>
        public static DnsAndProjectionConverter Get(ServerProxyProperty userInf) 
        {
            if (obj == null)
                lock(syncObj)
                    obj = new DnsAndProjectionConverter(userInf);

            return obj;
        
        }

      
      

        /// <summary>
        /// GML standartındaki geometriyi PortalMelsalia projeksiyon sistemine göre dönüştürür
        /// </summary>
        public Geometry Convert2MelsaliaProjection(string gml, int epsg)
        {
            // Builds the target system from the EPSG code and defers to the ICoordinateSystem
            // overload.
            ICoordinateSystem cs = CoordinateSystemFactory.EPSG.CreateCoordinateSystem(epsg);

            return Convert2MelsaliaProjection(cs, gml);
        }

        public Geometry Convert2MelsaliaProjection(string netcadWkt, string gml)
        {
            ICoordinateSystem cs =  CoordinateSystemFactory.CreateFromWkt(netcadWkt);
            return Convert2MelsaliaProjection(cs, gml);
        }


        /// <summary>
        /// Tapu ParselIslemeNoktalarını Melsalia'e gönderirken
        /// Tapu'dan gelen dns dosyasının hesaplanmış ayarlarını geometriye uygular
        /// </summary>
        public Geometry Convert2MelsaliaProjectionFixed(ICoordinateSystem targetCs, ICoordinateSystem tapuCs , string gml)
        {
            // The GML geometry is taken to be in tapuCs and is reprojected straight to targetCs,
            // without going through SydavelWkt.
            Geometry geom = GMLReader.Read(gml);
            // If Transform returns false, the geometry keeps its tapuCs coordinates and still goes
            // through the coefficient step.
            ProjectionConverter conv = new ProjectionConverter(tapuCs, targetCs);
            try
            {
                Geometry geomDest = null;
                if (conv.Transform(geom, out geomDest))
                {
                    geom = geomDest;
                }
            }
            catch (Exception)
            {
                throw;
            }

            // The swap writes the b-row result to X and the a-row result to Y. With a1=1, a2=0,
            // cx=10, b1=0, b2=1, cy=20 and a point X=3, Y=5: x=5+0+10=15 and y=0+3+20=23, so the
            // point becomes X=23, Y=15.
            if (ApplyDns_Maks2Melsalia && null != geom)
                foreach (var c in geom.GetCoordinates())
                {
                    double x = a1 * c.Y + a2 * c.X + cx;
                    double y = b1 * c.Y + b2 * c.X + cy;
                    c.X = y;
                    c.Y = x;
               }


            // A collection holding exactly one geometry is returned as that geometry; single
            // geometries and empty or larger collections come back unchanged.
            if (geom != null && geom.IsCollection && geom.NumGeometries == 1)
                return geom.GetGeometryN(0);

            return geom;
        }


        public Geometry Convert2MelsaliaProjection(ICoordinateSystem targetCs, string gml)
        {
            Geometry geom = GMLReader.Read(gml);


            // A null targetCs skips reprojection, so the geometry keeps its SydavelWkt coordinates
            // but still receives the coefficients.
            if (targetCs != null)
            {
                ICoordinateSystem wfsCs = CoordinateSystemFactory.CreateFromWkt(SydavelWkt);

                // Netcad ile belnetin aynı projeksiyon sistemi olmaları arştırıldı
                if (wfsCs != null && !targetCs.EqualParams(wfsCs))
                {
              
                    // Reprojects from SydavelWkt to the target only when EqualParams says the two
                    // systems differ.
                    ProjectionConverter conv = new ProjectionConverter(wfsCs, targetCs);
                    try
                    {
                        Geometry geomDest = null;
                        if (conv.Transform(geom, out geomDest))
                        {
                            geom = geomDest;
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }

                }
             }

            // Applied after reprojection, so the coefficients act on target-system coordinates.
            if (ApplyDns_Maks2Melsalia && null!= geom)
                foreach (var c in geom.GetCoordinates())
                {
                    double x = a1 * c.Y + a2 * c.X + cx;
                    double y = b1 * c.Y + b2 * c.X + cy;
                    c.X = y;
                    c.Y = x;
                }


            if (geom != null && geom.IsCollection && geom.NumGeometries == 1)
                return geom.GetGeometryN(0);
            return geom;
        }


        public Geometry ConvertToSydavelProjection(Geometry geom, int epsg)
        {
            ICoordinateSystem cs = CoordinateSystemFactory.EPSG.CreateCoordinateSystem(epsg);

            return mConvertToSydavelProjection(geom, cs);

        }

        public Geometry ConvertToSydavelProjection(Geometry geom, string netcadWkt)
        {
            ICoordinateSystem cs = CoordinateSystemFactory.CreateFromWkt(netcadWkt);

            return mConvertToSydavelProjection(geom, cs);

        }

        private Geometry mConvertToSydavelProjection(Geometry geom, ICoordinateSystem melsaliaProjection)
        {
            // This runs in the reverse order from Convert2MelsaliaProjection: the underscored
            // coefficients act first on the caller's coordinates, and reprojection follows. geom
            // must be non-null when this flag is true, since its coordinates are read directly.
            if (ApplyDns_Melsalia2Maks)
                foreach (var c in geom.GetCoordinates())
                {
                    double x = _a1 * c.Y + _a2 * c.X + _cx;
                    double y = _b1 * c.Y + _b2 * c.X + _cy;
                    c.X = y;
                    c.Y = x;
                }

            ICoordinateSystem cs = CoordinateSystemFactory.CreateFromWkt(SydavelWkt);

            // Netcad ile MELSALIA aynı projeksiyon sistemi olmaları arştırıldı
            if (melsaliaProjection != null && !melsaliaProjection.EqualParams(cs))
            {
                // Source is the caller's system and target is SydavelWkt. A null
                // melsaliaProjection skips this step, and a false Transform leaves the geometry as
                // it is.
                ProjectionConverter conv = new ProjectionConverter(melsaliaProjection, cs);
                try
                {
                    Geometry geomDest = null;
                    if (conv.Transform(geom, out geomDest))
                        geom = geomDest;
                }
                catch (Exception)
                {
                    throw;
                }

            }

            // Unlike the Melsalia direction, a one-member collection is returned without being
            // unwrapped.
            return geom;
        }


    }
}
