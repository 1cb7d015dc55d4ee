// Stand-in for the Genesis framework (not in this repository): the namespace of its constants, which the files import but read nothing from.
namespace ObvaRen.Genesis.Framework.Infrastructure.Constant
{
    public static class Constants
    {
    }
}
