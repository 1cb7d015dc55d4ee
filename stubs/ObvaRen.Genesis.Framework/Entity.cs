// Stand-in for the Genesis framework (not in this repository): the namespace of its entity helpers, which the files import but use nothing from.
namespace ObvaRen.Genesis.Framework.Entity
{
    public class EntityHelper
    {
    }
}
