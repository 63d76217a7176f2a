// Stand-in for the CAD host's (Netcad) dialog and progress extensions: dialog answers come from
// the host inputs (HostScript), messages and progress go to the console.
using System;
using System.Collections.Generic;
using Netcad.Interop;

namespace Netcad.Interop.Extensions.StringLi
{
    public enum NC_MessageType
    {
        Information, Error, Warning, Error_Yellow,
        NCM_ERROR = Error,
        MT_INFORM = Information, MT_ERROR = Error, MT_ALERT = Warning
    }
}

namespace Netcad.Interop.Extensions.BDialog
{
    using Netcad.Interop.Extensions.StringLi;

    public interface INetcadUtils
    {
        NetcadProgressBar ProgressBar { get; }
        NetcadDialogUtils DialogUtils { get; }
    }

    public interface INetcadDialog
    {
        void SetCaption(string caption);
        void SetHeader(string header, string description, int icon = -1);
        void GetCheck(string text, ref int value, IntPtr hint);
        void GetRadio(string text, ref int index, string items);
        bool ShowModal();
    }

    public class NetcadUtils : INetcadUtils
    {
        readonly NetcadProgressBar progressBar = new NetcadProgressBar();
        readonly NetcadDialogUtils dialogUtils = new NetcadDialogUtils();
        public NetcadProgressBar ProgressBar { get { return progressBar; } }
        public NetcadDialogUtils DialogUtils { get { return dialogUtils; } }
    }

    public class NetcadProgressBar
    {
        int total;

        public void _ShowPercent(int total, int a, int b, string caption)
        {
            this.total = total;
            HostScript.Write("progress", caption + ": 0/" + total);
        }

        public void _UpdatePercent(int done)
        {
            HostScript.Write("progress", done + "/" + total);
        }

        public void _ClosePercent()
        {
            HostScript.Write("progress", "closed");
        }
    }

    public class NetcadDialogUtils
    {
        public INetcadDialog NewNcDialog()
        {
            return new NetcadDialog();
        }

        public void MessageEx(NC_MessageType type, string text)
        {
            HostScript.Message(type, text);
        }
    }

    /// <summary>A field dialog: each field takes its answer from the next check/radio input, else keeps its default.</summary>
    class NetcadDialog : INetcadDialog
    {
        readonly List<string> lines = new List<string>();

        public void SetCaption(string caption) { lines.Add(caption); }

        public void SetHeader(string header, string description, int icon = -1) { lines.Add(header); }

        public void GetCheck(string text, ref int value, IntPtr hint)
        {
            string v;
            if (HostScript.TryNext("check", out v))
                value = int.Parse(v);
            lines.Add(text + " = " + value);
        }

        public void GetRadio(string text, ref int index, string items)
        {
            string v;
            if (HostScript.TryNext("radio", out v))
                index = int.Parse(v);
            lines.Add(text + " [" + items + "] = " + index);
        }

        public bool ShowModal()
        {
            bool ok = HostScript.NextAnswer("dialog");
            HostScript.Write("dialog", string.Join(" | ", lines) + (ok ? " -> OK" : " -> Cancel"));
            return ok;
        }
    }
}
