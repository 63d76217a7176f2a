// Stand-in for the CAD host's (Netcad) form base and progress interface.
using System.Windows.Forms;

namespace Netcad.ComponentModel
{
    public interface ISupportProgress
    {
        bool CancellationPending { get; }
    }
}

namespace Netcad.Windows.Forms
{
    public class NetcadFormHeader
    {
        public string SecondaryText { get; set; }
    }

    public class NetcadForm : Form, Netcad.ComponentModel.ISupportProgress
    {
        readonly NetcadFormHeader header = new NetcadFormHeader();
        public NetcadFormHeader Header { get { return header; } }
        public bool CancellationPending { get; set; }
    }
}

namespace Netcad.Windows.Controls
{
    /// <summary>Placeholder: the host's control library, imported by 007 but none of its types used.</summary>
    public static class ControlsPlaceholder { }
}

namespace Netcad.Core
{
    /// <summary>Placeholder: the host's core library, imported by 007 but none of its types used.</summary>
    public static class CorePlaceholder { }
}
