// Stand-in for the Genesis framework (not in this repository): the PDS enums namespace, which files import but take no type from.
namespace ObvaRen.Genesis.Framework.PDS.Enums
{
    internal static class Namespace
    {
    }
}
