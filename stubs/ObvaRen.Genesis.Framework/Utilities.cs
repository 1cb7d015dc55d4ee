// Stand-in for the Genesis framework (not in this repository): the utilities namespace, which files import but take no type from.
namespace ObvaRen.Genesis.Framework.Utilities
{
    internal static class Namespace
    {
    }
}
