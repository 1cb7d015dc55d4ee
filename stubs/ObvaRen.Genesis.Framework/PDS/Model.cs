// Stand-in for the Genesis framework (not in this repository): the namespace of its data service models, which the files import but read nothing from.
namespace ObvaRen.Genesis.Framework.PDS.Model
{
    public class DataModel
    {
    }
}
