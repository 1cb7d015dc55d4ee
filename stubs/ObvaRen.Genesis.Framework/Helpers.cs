// Stand-in for the Genesis framework (not in this repository): the Helpers namespace, which files import but take no type from.
namespace Helpers
{
    internal static class Namespace
    {
    }
}
