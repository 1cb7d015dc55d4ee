// Stand-in for the Genesis framework (not in this repository): the trigger type that files alias as Trigger but do not use.
namespace ObvaRen.Genesis.Framework.Common
{
    public class Trigger
    {
    }
}
