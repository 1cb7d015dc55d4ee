// Stand-in for the Genesis framework (not in this repository): the namespace of its options, which the files import but read nothing from.
namespace ObvaRen.Genesis.Framework.Infrastructure.Options
{
    public class Option
    {
    }
}
