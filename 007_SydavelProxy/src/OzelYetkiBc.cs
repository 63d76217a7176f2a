/*
 * Builds a per-session authorization scope. It asks AuthorizationManager for the custom
 * authorization under the key KEOS_TAKBIS_ONLINE and parses the first allowed OGC filter. From
 * that filter it collects into OYetki geometries as WKT in EPSG:4326, integer ids for TK_IL.ID and
 * TK_ILCE.ID, and ids or geometries found through database lookups. All the work happens in the
 * constructor, after which callers read OYetki and HataMes. Projection errors and missing tables
 * are recorded in the message text and processing continues, and the two id lists are deduplicated
 * at the very end.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using melsalia.nvi;
using Netcad.Topology;
using Netcad.Topology.Geometries;
using Netcad.Data;
using Netcad.Data.Filtering;
using Netcad.Topology.CoordinateSystems;

namespace Sydavel.Proxy
{
    public class OzelYetkiBc
    {

        /// <summary>
        /// Holds the non-fatal problems found while building the scope. It starts empty and each
        /// projection error or missing table is appended to it, so an empty HataMes means none of
        /// those occurred.
        /// </summary>
        string sMes;
        public string HataMes => sMes;

        /// <summary>
        /// Holds the constructor's result. Its IlId, IlceId and Geom lists are filled while the
        /// filter is walked, and the private setter means only this class can replace the object.
        /// </summary>
        public OzelYetkiBE OYetki { get; private set; }

        /// <summary>
        /// db may be null, and then every '@' lookup reference in the filter is skipped without a
        /// message. From user, the constructor reads SessionId for the authorization call and
        /// IdAuth and UserName for the serialized filter name.
        /// </summary>
        public OzelYetkiBc(ServerProxyProperty user, IDatabase db, string appName)
        {
            sMes = string.Empty;
            OYetki = new OzelYetkiBE();
            // The authorization object is tied to the caller's session through SessionID, so the
            // lookup that follows applies to that session's user.
            AuthorizationManager.Authorization auth = new AuthorizationManager.Authorization(true, appName, true) { SessionID = user.SessionId };
            AuthorizationManager.CustomAuthorizationCollection authColl = null;
            try
            {
                // If this call throws, the exception is only logged and not added to sMes.
                // authColl stays null, so OYetki ends up with empty lists.
                authColl = auth.isValid2("KEOS_TAKBIS_ONLINE");
            }
            catch (Exception ex) { Helper.TextLog(ex); }
            // Only the first AllowList entry is used, and any later entries are ignored. If there
            // is no authorization or the list is empty, control goes straight to the deduplication
            // at the end.
            if (authColl != null && authColl.OGCFilter.AllowList.Count > 0)
            {
                // Passes the raw filter text to Helper.SerializeObject under a name built from
                // IdAuth and UserName. For example, IdAuth 12 and UserName u1 give
                // OzelYetkiOrg_12_u1.xml.
                Helper.SerializeObject(string.Format("OzelYetkiOrg_{0}_{1}.xml", user.IdAuth, user.UserName), authColl.OGCFilter.AllowList[0].OGCFilter);

                // The parsed tree is searched three times by operator type: spatial, IN and
                // binary. Each pass adds to OYetki on its own, so one filter can contribute
                // through several passes.
                OgcCriteriaOperator ogc = OgcCriteriaOperator.Parse(null, authColl.OGCFilter.AllowList[0].OGCFilter);
                foreach (OgcSpatialOperator sop in ogc.Find<OgcSpatialOperator>())
                {
                    // A right operand that is not a Geometry is skipped.
                    Geometry geo = sop.RightOperand.Value as Geometry, geoResult;
                    if (geo != null)
                    {
                        // A geometry without a coordinate system is added as it is, with no
                        // conversion.
                        if (geo.CoordinateSystem != null)
                        {
                            ICoordinateSystem coordinate4326 = CoordinateSystemFactory.EPSG.CreateCoordinateSystem(4326);
                            // EqualParams compares projection parameters, so a geometry already in
                            // EPSG:4326 is not transformed.
                            if (((Netcad.Interop.Topology.CoordinateSystems.ICoordinateSystem)geo.CoordinateSystem).EqualParams(coordinate4326) == false)
                            {
                                ProjectionConverter pc = new ProjectionConverter(geo.CoordinateSystem, coordinate4326);
                                try
                                {
                                    // If Transform returns false, geo keeps its original
                                    // coordinates and is still added below. If it throws, the
                                    // message is appended without a leading newline.
                                    if (pc.Transform(geo, out geoResult))
                                    {
                                        geo = geoResult;
                                    }
                                }
                                catch (Exception innerEx)
                                {
                                    sMes += innerEx.Message;
                                    Helper.TextLog(innerEx);
                                }
                            }
                        }
                        // Geometries are stored as WKT text.
                        OYetki.Geom.Add(geo.ToText());
                    }
                }

                // Only IN operators on TK_IL.ID or TK_ILCE.ID are used. Each literal goes through
                // Convert.ToInt32, and a conversion exception is not caught here.
                foreach (OgcInOperator inop in ogc.Find<OgcInOperator>())
                {
                    if (inop.Property.PropertyName.Equals("TK_IL.ID"))
                    {
                        foreach (OgcOperandValue literals in inop.Literals)
                        {
                            OYetki.IlId.Add(Convert.ToInt32(literals.Value));
                        }
                    }
                    if (inop.Property.PropertyName.Equals("TK_ILCE.ID"))
                    {
                        foreach (OgcOperandValue literals in inop.Literals)
                        {
                            OYetki.IlceId.Add(Convert.ToInt32(literals.Value));
                        }
                    }
                }
                // A binary operator whose left property contains '@' is resolved through the
                // database. Any other binary operator is read as a direct TK_IL.ID or TK_ILCE.ID
                // value.
                foreach (OgcBinaryOperator bop in ogc.Find<OgcBinaryOperator>())
                {
                    object oTemp = null;
                    string pName = bop.LeftOperand.PropertyName;
                    
                    // The '@' form is Table.Column@Target. For example, A.B@GEOM gives tableName
                    // A, tableProperName B and target GEOM.
                    if (pName.IndexOf("@")!=-1)
                    {
                        if (db !=null)
                        {
                            string[] sRegs = pName.Split('@');
                            string tableName = sRegs[0].Split('.')[0];
                            string tableProperName = sRegs[0].Split('.')[1];

                            // A right value containing '=' is an indirect lookup of the form
                            // Table2.Column2=Value@IdColumn, whose result becomes the value
                            // matched against tableName.tableProperName.
                            if (bop.RightOperand.Value.ToString().IndexOf("=") != -1)
                            {
                                // For the example C.D=5@E, sTemp is [C.D, 5@E], rSql1 is [C, D]
                                // and rSql2 is [5, E]. Rows of C where D equals "5" are read, and
                                // their E values are collected.
                                string[] sTemp = bop.RightOperand.Value.ToString().Split('=');
                                string[] rSql1 = sTemp[0].Split('.');
                                if (db.Tables.Contains(rSql1[0]))
                                {
                                    using (INetcadTable rTable = db.Tables[rSql1[0]].Clone<INetcadTable>())
                                    {
                                        string[] rSql2 = sTemp[1].Split('@');
                                        rTable.Criteria.AddBinaryOperator(rSql1[1], OgcBinaryOperatorType.Equal, rSql2[0]);
                                        ArrayList al = new ArrayList();
                                        while (rTable.Read())
                                        {
                                            // Every matching row adds its IdColumn value as an
                                            // int. If no rows match, oTemp becomes an empty array,
                                            // which is still used below as an IN list.
                                            al.Add(rTable.Current.Get<int>(rSql2[1]));
                                        }
                                        // ToArray produces an object[], which the target branches
                                        // recognise with the "is object[]" test in order to build
                                        // an IN criterion.
                                        oTemp = al.ToArray();
                                    }
                                }
                                else
                                {
                                    // When the lookup table is missing, oTemp stays null, so the
                                    // target switch below is skipped for this operator.
                                    sMes += string.Format("{0}{1}veritabanında bulunamadı.", Environment.NewLine, rSql1[0]);
                                }
                            }
                            else
                            {
                                // Without '=', the right value itself is matched with an equality
                                // criterion.
                                oTemp = bop.RightOperand.Value;
                            }
                            if (oTemp != null)
                            {
                                // The part after '@' selects what is read from the matching rows
                                // of tableName. Any target other than the three handled ones adds
                                // nothing.
                                switch (sRegs[1])
                                {
                                    case "TAPUILID":
                                        if (db.Tables.Contains(tableName))
                                        {
                                            using (INetcadTable rTable = db.Tables[tableName].Clone<INetcadTable>())
                                            {
                                                // An array from the indirect lookup becomes an IN
                                                // criterion, and a single value becomes an Equal
                                                // criterion.
                                                if (oTemp is object[])
                                                {
                                                    rTable.Criteria.AddInOperator(tableProperName, oTemp as object[]);
                                                }
                                                else
                                                {
                                                    rTable.Criteria.AddBinaryOperator(tableProperName, OgcBinaryOperatorType.Equal, oTemp);
                                                }
                                                while (rTable.Read())
                                                {
                                                    int tapuIlId = rTable.Current.Get<int>("TAPUILID");
                                                    // A zero or negative TAPUILID is not added.
                                                    if (tapuIlId > 0)
                                                    {
                                                        OYetki.IlId.Add(tapuIlId);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            sMes += string.Format("{0}{1}veritabanında bulunamadı.", Environment.NewLine, tableName);
                                        }
                                        break;
                                    // This branch works like TAPUILID but reads the TAPUILCEID
                                    // column and fills IlceId.
                                    case "TAPUILCEID":
                                        if (db.Tables.Contains(tableName))
                                        {
                                            using (INetcadTable rTable = db.Tables[tableName].Clone<INetcadTable>())
                                            {
                                                if (oTemp is object[])
                                                {
                                                    rTable.Criteria.AddInOperator(tableProperName, oTemp as object[]);
                                                }
                                                else
                                                {
                                                    rTable.Criteria.AddBinaryOperator(tableProperName, OgcBinaryOperatorType.Equal, oTemp);
                                                }
                                                while (rTable.Read())
                                                {
                                                    int tapuIlceId = rTable.Current.Get<int>("TAPUILCEID");
                                                    if (tapuIlceId > 0)
                                                    {
                                                        OYetki.IlceId.Add(tapuIlceId);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            sMes += string.Format("{0}{1}veritabanında bulunamadı.", Environment.NewLine, tableName);
                                        }
                                        break;
                                    // Reads the geometries of the matching rows from a spatial
                                    // clone of the table, converting each to EPSG:4326 where
                                    // possible before storing it as WKT.
                                    case "GEOM":
                                        if (db.Tables.Contains(tableName))
                                        {
                                            using (ISpatialTable stable = db.Tables[tableName].Clone<ISpatialTable>())
                                            {
                                                if (oTemp is object[])
                                                {
                                                    stable.Criteria.AddInOperator(tableProperName, oTemp as object[]);
                                                }
                                                else
                                                {
                                                    stable.Criteria.AddBinaryOperator(tableProperName, OgcBinaryOperatorType.Equal, oTemp);
                                                }
                                                while (stable.Read())
                                                {
                                                    Geometry geo = stable.Current.Geometry;
                                                    if (geo != null)
                                                    {
                                                        string oCsWkt = string.Empty;
                                                        // The destination coordinate system is preferred
                                                        // over the table's own. When neither is set, oCsWkt
                                                        // stays empty and the geometry is stored
                                                        // untransformed.
                                                        if (stable.DestinationCoordinateSystem != null)
                                                        {
                                                            oCsWkt = stable.DestinationCoordinateSystem.Wkt;
                                                        }
                                                        else if (stable.CoordinateSystem != null)
                                                        {
                                                            oCsWkt = stable.CoordinateSystem.Wkt;
                                                        }
                                                        if (string.IsNullOrEmpty(oCsWkt) == false)
                                                        {
                                                            ICoordinateSystem cS = CoordinateSystemFactory.CreateFromWkt(oCsWkt);
                                                            ICoordinateSystem coordinate4326 = CoordinateSystemFactory.EPSG.CreateCoordinateSystem(4326);
                                                            // If the WKT does not produce a coordinate system,
                                                            // or it already matches EPSG:4326, the geometry is
                                                            // kept as read.
                                                            if (cS != null && ((Netcad.Interop.Topology.CoordinateSystems.ICoordinateSystem)cS).EqualParams(coordinate4326) == false)
                                                            {
                                                                ProjectionConverter pc2 = new ProjectionConverter(cS, coordinate4326);
                                                                Geometry geoResult = null;
                                                                try
                                                                {
                                                                    // A false result keeps the untransformed geometry,
                                                                    // as in the spatial-operator pass above.
                                                                    if (pc2.Transform(geo, out geoResult))
                                                                    {
                                                                        geo = geoResult;
                                                                    }
                                                                }
                                                                catch (Exception ex2)
                                                                {
                                                                    // Unlike the spatial-operator pass, this branch
                                                                    // prefixes the message with a newline.
                                                                    sMes += Environment.NewLine + ex2.Message;
                                                                    Helper.TextLog(ex2);
                                                                }
                                                            }
                                                        }
                                                        OYetki.Geom.Add(geo.ToText());
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            sMes += string.Format("{0}{1}veritabanında bulunamadı.", Environment.NewLine, tableName);
                                        }
                                        break;
                                }

                            }
                        }
                    }
                    else
                    {
                        // A value is added only when it is non-null and Helper.IsNumeric accepts
                        // its text form.
                        if (pName.Equals("TK_IL.ID") && bop.RightOperand.Value != null && Helper.IsNumeric(bop.RightOperand.Value.ToString()))
                        {
                            OYetki.IlId.Add(Convert.ToInt32(bop.RightOperand.Value));
                        }
                        if (pName.Equals("TK_ILCE.ID") && bop.RightOperand.Value != null && Helper.IsNumeric(bop.RightOperand.Value.ToString()))
                        {
                            OYetki.IlceId.Add(Convert.ToInt32(bop.RightOperand.Value));
                        }
                    }

                }
            }
            // Runs on every path, including a failed authorization. Duplicates from the IN, binary
            // and lookup passes collapse here, for example [34, 34, 6] becomes two entries. The
            // order of the result follows HashSet enumeration, and the Geom list is not
            // deduplicated.
            OYetki.IlId = new HashSet<int>(OYetki.IlId).ToList();
            OYetki.IlceId = new HashSet<int>(OYetki.IlceId).ToList();
        }
    }
}
