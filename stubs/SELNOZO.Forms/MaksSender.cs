// Stand-in for the company's MAKS sender (SELNOZO.Forms.MAKS.MaksSender). Its callers show no
// service call, so it plays the registry from the current database: each request is recorded in
// MAKS_GONDERIM, a newly registered object gets the record's id as its MAKS code (written into the
// object's MAKS_KOD), and a request about an object that has no MAKS code yet is refused. The
// residents it holds are the rows of MAKS_KISI, by the MAKS code of their unit.
using System;
using System.Collections.Generic;
using Netcad.Data;
using Netcad.Data.Filtering;
using Netcad.Interop;

namespace SELNOZO.Forms.MAKS
{
    public static class MaksSender
    {
        public const string MAKSKOD_COL_NAME = "MAKS_KOD";
        const string KISI_TABLE_NAME = "MAKS_KISI";
        const string TCKIMLIKNO_COL_NAME = "KISI_TC_KIMLIK_NO";

        static DataHelper Db { get { return DataHelperFactory.Instance.GetCurrentDB().DataHelper; } }

        static long Record(string action, string table, long objectId, long maksCode)
        {
            Db.ExecuteNonQuery("INSERT INTO MAKS_GONDERIM (ISLEM, TABLO, NESNE_ID, MAKS_KOD) VALUES ({0}, {1}, {2}, {3})", action, table, objectId, maksCode);
            long id = Convert.ToInt64(Db.ExecuteScalar("SELECT last_insert_rowid()"));
            HostScript.Write("maks", action + " " + table + " " + objectId + " MAKS_KOD=" + (maksCode == 0 ? id : maksCode));
            return id;
        }

        static long MaksCode(string table, long objectId)
        {
            object v = Db.ExecuteScalar("SELECT " + MAKSKOD_COL_NAME + " FROM " + table + " WHERE OBJECTID={0}", objectId);
            return Utils.IsMaksCodeEmpty(Convert.ToString(v)) ? 0 : Convert.ToInt64(v);
        }

        static void Register(string table, long objectId)
        {
            long newCode = Record("Ekle", table, objectId, 0);
            Db.ExecuteNonQuery("UPDATE " + table + " SET " + MAKSKOD_COL_NAME + "={0} WHERE OBJECTID={1}", newCode, objectId);
        }

        /// <summary>Registers an object without a code (giving it one) or updates a registered one; false when refused.</summary>
        static bool Send(string table, long objectId, User_ActionTypes action)
        {
            long code = MaksCode(table, objectId);
            if (action == User_ActionTypes.InsertUserAction)
            {
                if (code != 0)
                    return false;
                Register(table, objectId);
                return true;
            }
            if (code == 0)
                return false;
            Record("Guncelle", table, objectId, code);
            return true;
        }

        public static bool Send2Maks(BDataRow row, User_ActionTypes action, object options)
        {
            return Send(row.TableName, Convert.ToInt64(row.Objectid), action);
        }

        public static void SendAllBBolum2Maks(long[] objectIds, User_ActionTypes action, ref string message)
        {
            List<long> sent = new List<long>(), refused = new List<long>();
            foreach (long id in objectIds)
                (Send("BBOLUM", id, action) ? sent : refused).Add(id);
            message += "MAKS'a gönderilen bağımsız bölümler: " + string.Join(",", sent) + Environment.NewLine;
            if (refused.Count > 0)
                message += "MAKS'ın kabul etmediği bağımsız bölümler: " + string.Join(",", refused) + Environment.NewLine;
        }

        public static void DeleteBBolumFromMaks(long objectId)
        {
            long code = MaksCode("BBOLUM", objectId);
            if (code == 0)
                throw new Exception("Bağımsız bölüm " + objectId + " MAKS'ta kayıtlı değil.");
            Record("Sil", "BBOLUM", objectId, code);
        }

        /// <summary>Asks MAKS for the persons of the registered units and writes each resident that the
        /// person table (AdresKisi) does not list for the unit yet, with its relation column set.</summary>
        public static void GetPersonsData_Save2DB(long[] objectIds)
        {
            Table personTable = ApplicationConfiguration.Instance.GetTableFromSpecialType(Special_TableType.AdresKisi);
            TableRelation relation = personTable == null ? null : personTable.TableRelations.Find(r => r.WithTable.Equals("BBOLUM", StringComparison.OrdinalIgnoreCase));
            foreach (long id in objectIds)
            {
                long code = MaksCode("BBOLUM", id);
                if (code == 0)
                    continue;
                Record("KisiSorgu", "BBOLUM", id, code);
                if (relation == null)
                    continue;
                object unitValue = Db.ExecuteScalar("SELECT " + relation.WithColum + " FROM BBOLUM WHERE OBJECTID={0}", id);
                foreach (BDataRow resident in DataHelperFactory.Instance.Select(KISI_TABLE_NAME, BQuery.Generate(MAKSKOD_COL_NAME, code, OgcComparisonOperator.Eq).AsList()))
                {
                    using (INetcadTable persons = DataHelperFactory.Instance.GetTable(personTable.Name))
                    {
                        persons.Criteria.AddBinaryOperator(relation.ThisColumn, OgcBinaryOperatorType.Equal, unitValue);
                        persons.Criteria.AddBinaryOperator(TCKIMLIKNO_COL_NAME, OgcBinaryOperatorType.Equal, resident.GetValue(TCKIMLIKNO_COL_NAME));
                        if (persons.RowsCount > 0)
                            continue;
                        INetcadRow person = persons.NewRow();
                        resident.CopyTo(person, "OBJECTID");
                        person[relation.ThisColumn] = unitValue;
                        persons.Update(new System.Data.DataRow[] { person });
                        HostScript.Write("maks", "Kisi " + resident.GetValue(TCKIMLIKNO_COL_NAME) + " BBOLUM " + id);
                    }
                }
            }
        }

        public static void MoveBBolumFromMaks(long[] objectIds, long newEntranceId, ref string message)
        {
            long entranceCode = MaksCode("GEOKAPI", newEntranceId);
            if (entranceCode == 0)
                throw new Exception("Kapı " + newEntranceId + " MAKS'ta kayıtlı değil.");
            foreach (long id in objectIds)
            {
                if (MaksCode("BBOLUM", id) == 0)
                    throw new Exception("Bağımsız bölüm " + id + " MAKS'ta kayıtlı değil.");
            }
            foreach (long id in objectIds)
                Record("Tasi:" + newEntranceId, "BBOLUM", id, MaksCode("BBOLUM", id));
            message = objectIds.Length + " bağımsız bölüm " + newEntranceId + " kapısına taşındı.";
        }

        /// <summary>Splits a registered centreline: the new part is registered with a code of its own.</summary>
        public static void DivideRoadFromMaks(int roadMiddleId, int newRoadMiddleId)
        {
            long code = MaksCode("YOLORTAHAT", roadMiddleId);
            if (code == 0)
                throw new Exception("Yol orta hattı " + roadMiddleId + " MAKS'ta kayıtlı değil.");
            Record("Bol:" + roadMiddleId, "YOLORTAHAT", roadMiddleId, code);
            Register("YOLORTAHAT", newRoadMiddleId);
        }

        /// <summary>Moves registered entrances to their new centreline direction; unregistered ones are returned as not moved.</summary>
        public static void MoveEntrances(long[] entranceIds, ref bool isSuccess, ref List<long> notMoved)
        {
            notMoved = new List<long>();
            foreach (long id in entranceIds)
            {
                long code = MaksCode("GEOKAPI", id);
                if (code == 0)
                    notMoved.Add(id);
                else
                    Record("KapiTasi", "GEOKAPI", id, code);
            }
            isSuccess = notMoved.Count == 0;
        }
    }
}
