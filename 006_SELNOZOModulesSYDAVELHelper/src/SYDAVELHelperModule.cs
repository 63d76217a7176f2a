/*
 * Lets the user choose local or server storage and draw an area polygon, then fetches the parcels
 * inside it from a service and reports how many came back and which ones. Execute drives the flow.
 * GetUserOptions returns the dialog choice through out parameters, and that choice selects which
 * client subclass does the fetch. GetParcelDetailMessage then turns the result into message lines.
 * Every exit, including the early returns, records the command end in the finally block.
 */
using Maks_Api;
using Netcad.Interop;
using SELNOZO.Forms;
using System;
using System.Collections.Generic;
using melsalia.nvi;
using SELNOZO.Netcad.Geometries;
using Netcad.Multilanguage.Localization;
using Sydavel.Proxy;
using Netcad.Interop.Extensions.BDialog;
using Netcad.Interop.Extensions.StringLi;

namespace SELNOZO.Modules.SYDAVELHelper
{
    public class SYDAVELHelperModule : ModuleBase
    {
        public override string BaseName => Language.SYDAVEL;
        public override string CommandName => Language.SYDAVEL_INDIR;
        public override int CommandId => 1010;

        public override void Execute()
        {
            try
            {
                // The same key is passed to CommandStatEnd in the finally block, so the start and
                // end records pair up.
                Utils.CommandStatStart(BaseName + "|" + CommandName, "SELNOZO");
                bool isUserOk;
                bool isUserLocalDb;

                GetUserOptions(out isUserOk, out isUserLocalDb);
                if (!isUserOk)
                    return;

                var polySec = NetcadHelper.MakePolygon(Language.ALAN_SEC, true);
                if (polySec == null)
                    return;
                // The conversion comes before both the log and the query, so the service receives
                // WGS84 polygon text.
                polySec = NetcadHelper.ConvertToWGS84(polySec);

                Log.Info("GML : " + Environment.NewLine + polySec.Envelope.AsGML() + Environment.NewLine);

                NcTapuOptions options = new NcTapuOptions();
                options.SetAyarlarSunucu(KullaniciBilgiMaks.UserInfo(NetcadApplication.MainWindow));
                // With no session id, the command shows an error and ends before any client is
                // built.
                if (string.IsNullOrEmpty(options.AyarlarSunucu.SessionId))
                {
                    var util = NetcadApplication.Current.GetInterfaceByName<INetcadUtils>();
                    util.DialogUtils.MessageEx(NC_MessageType.Error_Yellow, "Kullanıcı login olamamıştır!");
                    return;
                }

                SydavelClientBase clientBase = null;
                // SydavelClientSave takes the current database, so local storage writes the parcels
                // there; SydavelClient only takes the options.
                if (isUserLocalDb)
                {
                    clientBase = new SydavelClientSave(options, DataHelperFactory.Instance.GetCurrentDB());
                }
                else
                {
                    clientBase = new SydavelClient(options);
                }
                // A null or empty result is not an error here; GetParcelDetailMessage turns both
                // into the "not found" line.
                var parseller = clientBase.GetMegsisParseller(polySec.ToText());
                string[] messageArr = GetParcelDetailMessage(parseller);
                NETUtils.GUI.MessageBoxNET.Show(NetcadApplication.MainWindow.Handle.ToInt32(), NETUtils.GUI.MessageBoxNET.NC_MessageType.Information, CommandName, messageArr);

                NetcadHelper.Regen();
            }
            finally
            {
                Utils.CommandStatEnd(BaseName + "|" + CommandName, "SELNOZO");
            }
        }

        /// <summary>
        /// The count line comes from Count and the detail lines from ServiceData. For two parcels
        /// the result has three lines: the count, then one "ADA_PARSEL=ada/parsel FID=..." line per
        /// parcel.
        /// </summary>
        private string[] GetParcelDetailMessage(MegsisParselArray pParseller)
        {
            List<string> lstResult = new List<string>();
            var msg = Language.INDIRILECEK_PARSEL_BULUNMADI;
            if (pParseller == null)
            {
                lstResult.Add(msg);
                return lstResult.ToArray();
            }
            if (pParseller.Count == 0)
            {
                lstResult.Add(msg);
                return lstResult.ToArray();
            }
            lstResult.Add(pParseller.Count + " " + Language.TANE_PARSEL_INDIRILMISTIR);
            foreach (var parsel in pParseller.ServiceData)
            {
                lstResult.Add(Language.ADA_PARSEL + "=" + parsel.ADANO + "/" + parsel.PARSELNO + " " + Language.FID + "=" + parsel.FID);
            }
            return lstResult.ToArray();
        }

        /// <summary>
        /// Both outputs start false. The local flag is set from the radio even when the dialog is
        /// cancelled, but Execute returns first in that case.
        /// </summary>
        private void GetUserOptions(out bool pIsUserOk, out bool pIsUseLocalDb)
        {
            pIsUserOk = false;
            pIsUseLocalDb = false;
            var util = NetcadApplication.Current.GetInterfaceByName<INetcadUtils>();
            var dlg = util.DialogUtils.NewNcDialog();
            int lastRadioId = 0;
            dlg.SetCaption("Netcad");
            dlg.SetHeader(Language.SYDAVEL_INDIR, String.Empty);
            dlg.GetRadio("Veritabanı", ref lastRadioId, "Lokal|Server");
            pIsUserOk = dlg.ShowModal();
            // Radio index 0 is the first option, "Lokal", so leaving the default selects local
            // database storage.
            if (lastRadioId == 0)
                pIsUseLocalDb = true;
        }
    }
}
