// Stand-in for the Genesis framework (not in this repository): the namespace of its query builder, which the files import but call nothing from.
namespace ObvaRen.Genesis.Framework.PDS.QueryBuilder
{
    public class Query
    {
    }
}
