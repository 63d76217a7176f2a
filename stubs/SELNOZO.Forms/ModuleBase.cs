// Stand-in for the company's plug-in base (SELNOZO.Forms): a command the CAD host lists under
// BaseName with CommandName and CommandId and runs with Execute.
namespace SELNOZO.Forms
{
    public abstract class ModuleBase
    {
        public abstract string BaseName { get; }
        public abstract string CommandName { get; }
        public abstract int CommandId { get; }
        public abstract void Execute();
    }
}
