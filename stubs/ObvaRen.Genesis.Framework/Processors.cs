// Stand-in for the Genesis framework (not in this repository): the namespace of its processors, which the files import but call nothing from.
namespace ObvaRen.Genesis.Framework.Processors
{
    public class Processor
    {
    }
}
