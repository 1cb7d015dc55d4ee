// Stand-in for the Genesis framework (not in this repository): the namespace of its core helpers, which the files import but call nothing from.
namespace ObvaRen.Genesis.Framework.Core.Helpers
{
    public static class Helpers
    {
    }
}
