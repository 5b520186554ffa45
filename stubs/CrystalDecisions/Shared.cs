// Stand-in for SAP Crystal Reports' CrystalDecisions.Shared (commercial, not served).
// FrmMain_ELVALIA names the namespace in a using and calls nothing from it.
namespace CrystalDecisions.Shared
{
    internal static class NamespaceHolder { }
}
