// Stand-in for the company's NETUtils message boxes: in the host example the messages are written
// to the console and a question takes its answer from the next confirm=ok|cancel input.
using System.Windows.Forms;
using Netcad.Interop;

namespace NETUtils
{
    public static class Shared
    {
        public enum ErrorTypes { Information, Warning, Error }

        public static void ShowMessage(string text)
        {
            HostScript.Write("message", text);
        }

        public static void ShowMessage(ErrorTypes type, string text, string caption)
        {
            HostScript.Write("message " + type, caption + ": " + text);
        }

        public static DialogResult ShowMessage(IWin32Window owner, string caption, string text, MessageBoxButtons buttons, GUI.Utils.MessageBoxEx.MessageBoxExIcon icon)
        {
            bool ok = HostScript.NextAnswer("confirm");
            HostScript.Write("confirm", text + (ok ? " -> OK" : " -> Cancel"));
            if (buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel)
                return ok ? DialogResult.Yes : DialogResult.No;
            return ok ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}

namespace NETUtils.GUI.Utils
{
    public static class MessageBoxEx
    {
        public enum MessageBoxExIcon { None, Information, Question, Warning, Error }
    }
}

namespace NETUtils.GUI
{
    public static class MessageBoxNET
    {
        public enum NC_MessageType { Information, Warning, Error }

        public static void Show(int ownerHandle, NC_MessageType type, string caption, string[] lines)
        {
            HostScript.Write("message " + type, caption + ": " + string.Join(System.Environment.NewLine, lines));
        }
    }
}
