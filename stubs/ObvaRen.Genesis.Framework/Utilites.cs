// Stand-in for the Genesis framework (not in this repository): the namespace of its utilities, which the files import but call nothing from.
namespace ObvaRen.Genesis.Framework.Utilites
{
    public static class Utilities
    {
    }
}
